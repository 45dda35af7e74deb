// Stand-in for the game's native IL2CPP runtime, a host these machines lack. It holds the native
// classes that the wrappers bind, lays their objects out in zero-filled native memory and runs their
// native methods, so that IL2CPP's il2cpp_* members have something to run on. Class, field and
// method pointers are GC handles of their descriptions. It has no garbage collector: native objects
// stay allocated until the process ends.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace StandIn;

/// <summary>
/// A native method. Body takes the instance (zero for a static method) and returns the result, a
/// value type boxed; a Body that throws is a native method that fails.
/// </summary>
public sealed class NativeMethod
{
    public Func<IntPtr, IntPtr> Body;
}

public static unsafe class NativeRuntime
{
    private const string Mscorlib = "mscorlib.dll";

    private const string Assembly = "VRMShaders.VRM10.Format.Runtime.dll";

    private const string Mtoon = "UniGLTF.Extensions.VRMC_materials_mtoon";

    // Every object starts with two pointers, its class first. Field offsets count from the object's
    // start, header included, for the fields of a value type as well.
    private static readonly int Header = 2 * IntPtr.Size;

    private static readonly List<NativeClass> Classes = new();

    private static readonly NativeClass StringClass;

    private static readonly NativeClass ExceptionClass;

    static NativeRuntime()
    {
        NativeClass obj = Define(Mscorlib, "System", "Object", false, 0);
        Define(Mscorlib, "System", "ValueType", false, 0);
        NativeClass boolean = Define(Mscorlib, "System", "Boolean", true, 1);
        NativeClass int32 = Define(Mscorlib, "System", "Int32", true, 4);
        NativeClass single = Define(Mscorlib, "System", "Single", true, 4);
        // An array holds a bounds pointer and its length after the header, then its elements.
        NativeClass byteArray = Define(Mscorlib, "System", "Byte[]", false, 2 * IntPtr.Size);
        byteArray.Element = Define(Mscorlib, "System", "Byte", true, 1);
        // A string's UTF-16 characters follow its length.
        StringClass = Define(Mscorlib, "System", "String", false, 0, ("_stringLength", int32));
        ExceptionClass = Define(Mscorlib, "System", "Exception", false, 0, ("_message", StringClass));
        NativeClass nullableInt = Define(Mscorlib, "System", "Nullable`1", true, 0, ("hasValue", boolean), ("value", int32));
        nullableInt.Argument = int32.Pointer;
        NativeClass nullableFloat = Define(Mscorlib, "System", "Nullable`1", true, 0, ("hasValue", boolean), ("value", single));
        nullableFloat.Argument = single.Pointer;

        AddMethod(Define(Assembly, Mtoon, "TextureInfo", false, 0, ("Extensions", obj), ("Extras", obj), ("Index", nullableInt), ("TexCoord", nullableInt)), 100663299, EmptyConstructor);
        AddMethod(Define(Assembly, Mtoon, "ShadingShiftTextureInfo", false, 0, ("Extensions", obj), ("Extras", obj), ("Index", nullableInt), ("TexCoord", nullableInt), ("Scale", nullableFloat)), 100663300, EmptyConstructor);
        // The enum's values: none 0, worldCoordinates 1, screenCoordinates 2.
        Define(Assembly, Mtoon, "OutlineWidthMode", true, 4);

        NativeClass types = Define(Assembly, "", "UnitySourceGeneratedAssemblyMonoScriptTypes_v1", false, 0);
        NativeClass data = Define(Assembly, "", "MonoScriptData", true, 0, ("FilePathsData", byteArray), ("TypesData", byteArray), ("TotalTypes", int32), ("TotalFiles", int32), ("IsEditorOnly", boolean));
        data.DeclaringType = types.Pointer;
        // Get, as built for an assembly with no script types: every field of the data at its default.
        AddMethod(types, 100663297, _ => ObjectNew(data.Pointer));
        AddMethod(types, 100663298, EmptyConstructor);
    }

    /// <summary>
    /// Writes a value into an object's inline Nullable field, as the game's loader does when it fills
    /// an object from a file.
    /// </summary>
    public static void SetNullable<T>(IntPtr obj, string field, T value) where T : unmanaged
    {
        NativeField nullable = Field(Target<NativeClass>(*(IntPtr*)obj), field);
        // The nullable's own field offsets count a header that its inline value doesn't have.
        byte* inline = (byte*)obj + nullable.Offset - Header;
        *(bool*)(inline + Field(nullable.Type, "hasValue").Offset) = true;
        *(T*)(inline + Field(nullable.Type, "value").Offset) = value;
    }

    public static NativeMethod Method(IntPtr method) => Target<NativeMethod>(method);

    internal static IntPtr ClassFromName(string assembly, string ns, string name, IntPtr argument = default) =>
        Classes.Find(c => c.Assembly == assembly && c.Namespace == ns && c.Name == name && c.Argument == argument && c.DeclaringType == IntPtr.Zero)?.Pointer ?? IntPtr.Zero;

    internal static IntPtr NestedType(IntPtr enclosingType, string name) =>
        Classes.Find(c => c.DeclaringType == enclosingType && c.Name == name)?.Pointer ?? IntPtr.Zero;

    internal static IntPtr FieldFromName(IntPtr klass, string name) => Target<NativeClass>(klass).Fields.GetValueOrDefault(name);

    internal static IntPtr MethodFromToken(IntPtr klass, int token) => Target<NativeClass>(klass).Methods.GetValueOrDefault(token);

    internal static uint FieldOffset(IntPtr field) => (uint)Target<NativeField>(field).Offset;

    // The stand-in's classes have no static initialisers to run; an unknown class pointer fails here.
    internal static void ClassInit(IntPtr klass) => Target<NativeClass>(klass);

    internal static IntPtr ObjectNew(IntPtr klass) => Allocate(Target<NativeClass>(klass), 0);

    internal static IntPtr ArrayNew(IntPtr elementClass, ulong length)
    {
        NativeClass element = Target<NativeClass>(elementClass);
        IntPtr array = Allocate(Classes.Find(c => c.Element == element), ValueSize(element) * (int)length);
        *(nuint*)((byte*)array + Header + IntPtr.Size) = (nuint)length;
        return array;
    }

    internal static IntPtr ValueBox(IntPtr klass, IntPtr data)
    {
        IntPtr box = ObjectNew(klass);
        int size = ValueSize(Target<NativeClass>(klass));
        Buffer.MemoryCopy((void*)data, (byte*)box + Header, size, size);
        return box;
    }

    // With no collector there is nothing to tell of the store.
    internal static void WriteBarrierSetField(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

    /// <summary>
    /// Runs a native method. One that fails hands back a native System.Exception through exception
    /// and returns zero.
    /// </summary>
    internal static IntPtr RuntimeInvoke(IntPtr method, IntPtr obj, ref IntPtr exception)
    {
        Func<IntPtr, IntPtr> body = Target<NativeMethod>(method).Body;
        try
        {
            return body(obj);
        }
        catch (Exception failure)
        {
            IntPtr text = Allocate(StringClass, 2 * failure.Message.Length);
            *(int*)((byte*)text + Field(StringClass, "_stringLength").Offset) = failure.Message.Length;
            failure.Message.CopyTo(new Span<char>((byte*)text + StringClass.Size, failure.Message.Length));
            exception = Allocate(ExceptionClass, 0);
            *(IntPtr*)((byte*)exception + Field(ExceptionClass, "_message").Offset) = text;
            return IntPtr.Zero;
        }
    }

    internal static string Message(IntPtr exception)
    {
        IntPtr text = *(IntPtr*)((byte*)exception + Field(ExceptionClass, "_message").Offset);
        return new string((char*)((byte*)text + StringClass.Size), 0, *(int*)((byte*)text + Field(StringClass, "_stringLength").Offset));
    }

    private static IntPtr EmptyConstructor(IntPtr instance) => IntPtr.Zero;

    private static NativeClass Define(string assembly, string ns, string name, bool isValueType, int size, params (string Name, NativeClass Type)[] fields)
    {
        NativeClass klass = new() { Assembly = assembly, Namespace = ns, Name = name, IsValueType = isValueType, Size = Header + size };
        klass.Pointer = Handle(klass);
        foreach ((string fieldName, NativeClass type) in fields)
        {
            // A value type held inline takes its value's size, without a header.
            int fieldSize = ValueSize(type);
            int align = Math.Min(fieldSize, IntPtr.Size);
            int offset = (klass.Size + align - 1) / align * align;
            klass.Fields[fieldName] = Handle(new NativeField(type, offset));
            klass.Size = offset + fieldSize;
        }
        Classes.Add(klass);
        return klass;
    }

    private static void AddMethod(NativeClass klass, int token, Func<IntPtr, IntPtr> body) => klass.Methods[token] = Handle(new NativeMethod { Body = body });

    private static IntPtr Allocate(NativeClass klass, int extra)
    {
        IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(klass.Size + extra));
        *(IntPtr*)obj = klass.Pointer;
        return obj;
    }

    private static int ValueSize(NativeClass klass) => klass.IsValueType ? klass.Size - Header : IntPtr.Size;

    private static NativeField Field(NativeClass klass, string name) => Target<NativeField>(klass.Fields[name]);

    private static IntPtr Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

    private static T Target<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

    private sealed class NativeClass
    {
        public string Assembly, Namespace, Name;

        public bool IsValueType;

        // The object's size, header included; a value type's value is what follows the header.
        public int Size;

        public IntPtr Pointer, Argument, DeclaringType;

        // An array class's element class.
        public NativeClass Element;

        public readonly Dictionary<string, IntPtr> Fields = new();

        public readonly Dictionary<int, IntPtr> Methods = new();
    }

    private sealed record NativeField(NativeClass Type, int Offset);
}
