using System;
using Il2Cpp;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppUniGLTF.Extensions.VRMC_materials_mtoon;
using StandIn;
using Xunit;

namespace Il2CppVRMShaders.VRM10.Format.Runtime.Tests;

public class MonoScriptTypesTests
{
    [Fact]
    public void GetWrapsTheDataTheNativeMethodReturns()
    {
        UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData data = UnitySourceGeneratedAssemblyMonoScriptTypes_v1.Get();
        Assert.Null(data.FilePathsData);
        Assert.Null(data.TypesData);
        Assert.Equal(0, data.TotalTypes);
        Assert.Equal(0, data.TotalFiles);
        Assert.False(data.IsEditorOnly);
    }

    [Fact]
    public void MonoScriptDataFieldsEachKeepTheirOwnValue()
    {
        UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData data = new();
        Assert.Null(data.FilePathsData);
        Assert.Null(data.TypesData);
        Assert.Equal(0, data.TotalTypes);
        Assert.Equal(0, data.TotalFiles);
        Assert.False(data.IsEditorOnly);

        Il2CppStructArray<byte> paths = new(3L);
        paths[2] = 9;
        Il2CppStructArray<byte> types = new(1L);
        types[0] = 5;
        data.FilePathsData = paths;
        data.TypesData = types;
        data.TotalTypes = 4;
        data.TotalFiles = 2;
        data.IsEditorOnly = true;
        // Equal pointers show the setter stores the native array itself, not a copy of it.
        Assert.Equal(paths.Pointer, data.FilePathsData.Pointer);
        Assert.Equal(3, data.FilePathsData.Length);
        Assert.Equal(9, data.FilePathsData[2]);
        Assert.Equal(types.Pointer, data.TypesData.Pointer);
        Assert.Equal(5, data.TypesData[0]);
        Assert.Equal(4, data.TotalTypes);
        Assert.Equal(2, data.TotalFiles);
        Assert.True(data.IsEditorOnly);

        // Clearing one array field leaves the other alone, so the two slots do not overlap.
        data.FilePathsData = null;
        Assert.Null(data.FilePathsData);
        Assert.Equal(types.Pointer, data.TypesData.Pointer);
    }

    [Fact]
    public void NativeFailuresComeBackAsIl2CppException()
    {
        AssertFailureRethrown(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, 100663297, true, () => UnitySourceGeneratedAssemblyMonoScriptTypes_v1.Get());
        AssertFailureRethrown(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, 100663298, false, () => new UnitySourceGeneratedAssemblyMonoScriptTypes_v1());
        AssertFailureRethrown(Il2CppClassPointerStore<TextureInfo>.NativeClassPtr, 100663299, false, () => new TextureInfo());
        AssertFailureRethrown(Il2CppClassPointerStore<ShadingShiftTextureInfo>.NativeClassPtr, 100663300, false, () => new ShadingShiftTextureInfo());
    }

    /// <summary>
    /// Makes the native method fail while call runs, then checks that the call ran it on a new object
    /// of the class (or on none, for a static method) and rethrew its exception.
    /// </summary>
    private static unsafe void AssertFailureRethrown(IntPtr klass, int token, bool isStatic, Action call)
    {
        NativeMethod method = NativeRuntime.Method(IL2CPP.GetIl2CppMethodByToken(klass, token));
        Func<IntPtr, IntPtr> body = method.Body;
        // Starts at -1 so that, for a static method, the body must overwrite it with zero for the
        // last check to pass.
        IntPtr instance = -1;
        method.Body = self =>
        {
            instance = self;
            throw new InvalidOperationException("broken build");
        };
        try
        {
            // The message makes a round trip through a native System.String that RuntimeInvoke
            // builds and Il2CppException reads back.
            Assert.Equal("broken build", Assert.Throws<Il2CppException>(call).Message);
        }
        finally
        {
            // The Body is restored even when the assertion fails, since later tests call the same
            // shared NativeMethod.
            method.Body = body;
        }
        // An object's first pointer is its class, so an instance call passes only if the body ran
        // on a new object of klass.
        Assert.Equal(isStatic ? IntPtr.Zero : klass, isStatic ? instance : *(IntPtr*)instance);
    }
}
