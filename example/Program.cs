// Does what code loaded into the game does with the wrappers. The game's loader, which fills the
// nullable fields from a file, is played by writing Index, TexCoord and Scale from the arguments
// into the native fields; an argument left out leaves its field empty.
using System;
using System.Globalization;
using Il2Cpp;
using Il2CppUniGLTF.Extensions.VRMC_materials_mtoon;
using StandIn;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

ShadingShiftTextureInfo info = new();
if (args.Length > 0)
{
    NativeRuntime.SetNullable(info.Pointer, "Index", int.Parse(args[0]));
}
if (args.Length > 1)
{
    NativeRuntime.SetNullable(info.Pointer, "TexCoord", int.Parse(args[1]));
}
if (args.Length > 2)
{
    NativeRuntime.SetNullable(info.Pointer, "Scale", float.Parse(args[2]));
}
Console.WriteLine($"Index: {Show(info.Index)}");
Console.WriteLine($"TexCoord: {Show(info.TexCoord)}");
Console.WriteLine($"Scale: {Show(info.Scale)}");

Il2CppSystem.Object extras = new();
info.Extras = extras;
Console.WriteLine($"Extras reads back the same native object: {info.Extras.Pointer == extras.Pointer}");

UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData data = UnitySourceGeneratedAssemblyMonoScriptTypes_v1.Get();
Console.WriteLine($"FilePathsData: {(data.FilePathsData == null ? "null" : $"{data.FilePathsData.Length} bytes")}");
Console.WriteLine($"TypesData: {(data.TypesData == null ? "null" : $"{data.TypesData.Length} bytes")}");
Console.WriteLine($"TotalTypes: {data.TotalTypes}");
Console.WriteLine($"TotalFiles: {data.TotalFiles}");
Console.WriteLine($"IsEditorOnly: {data.IsEditorOnly}");

static string Show<T>(Il2CppSystem.Nullable<T> value) where T : unmanaged => value.HasValue ? $"{value.Value}" : "";
