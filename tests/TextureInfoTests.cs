using System;
using Il2CppInterop.Runtime;
using Il2CppUniGLTF.Extensions.VRMC_materials_mtoon;
using StandIn;
using Xunit;

// Tests swap the stand-in's native methods for their own duration, so none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Il2CppVRMShaders.VRM10.Format.Runtime.Tests;

public class TextureInfoTests
{
    [Fact]
    public void NewObjectsStartWithEveryFieldEmpty()
    {
        TextureInfo info = new();
        ShadingShiftTextureInfo shading = new();
        Assert.Null(info.Extensions);
        Assert.Null(info.Extras);
        Assert.False(info.Index.HasValue);
        Assert.False(info.TexCoord.HasValue);
        Assert.Null(shading.Extensions);
        Assert.Null(shading.Extras);
        Assert.False(shading.Index.HasValue);
        Assert.False(shading.TexCoord.HasValue);
        Assert.False(shading.Scale.HasValue);
    }

    [Fact]
    public void ObjectFieldsReadBackTheNativeObjectSetIntoEach()
    {
        TextureInfo info = new();
        ShadingShiftTextureInfo shading = new();
        Il2CppSystem.Object first = new(), second = new(), third = new(), fourth = new();
        info.Extensions = first;
        info.Extras = second;
        shading.Extensions = third;
        shading.Extras = fourth;
        Assert.Equal(first.Pointer, info.Extensions.Pointer);
        Assert.Equal(second.Pointer, info.Extras.Pointer);
        Assert.Equal(third.Pointer, shading.Extensions.Pointer);
        Assert.Equal(fourth.Pointer, shading.Extras.Pointer);
        // Two reads of the same field are expected to give one wrapper instance rather than a
        // fresh wrapper each time.
        Assert.Same(info.Extras, info.Extras);
        // A second wrapper built on the same pointer sees the value, so it lives in native memory,
        // not in the wrapper.
        Assert.Equal(second.Pointer, new TextureInfo(info.Pointer).Extras.Pointer);
        Assert.Equal(third.Pointer, new ShadingShiftTextureInfo(shading.Pointer).Extensions.Pointer);

        // Clearing one field must leave its neighbour set, which shows their offsets do not
        // overlap.
        info.Extensions = null;
        shading.Extras = null;
        Assert.Null(info.Extensions);
        Assert.Null(shading.Extras);
        Assert.Equal(second.Pointer, info.Extras.Pointer);
        Assert.Equal(third.Pointer, shading.Extensions.Pointer);
    }

    [Fact]
    public unsafe void NullableFieldsReturnACopyOfWhatTheGameWrote()
    {
        TextureInfo info = new();
        ShadingShiftTextureInfo shading = new();
        NativeRuntime.SetNullable(info.Pointer, "Index", 3);
        NativeRuntime.SetNullable(info.Pointer, "TexCoord", 1);
        NativeRuntime.SetNullable(shading.Pointer, "Index", 4);
        NativeRuntime.SetNullable(shading.Pointer, "TexCoord", 2);
        NativeRuntime.SetNullable(shading.Pointer, "Scale", 0.5f);

        // After the field is rewritten to 7 this box still reads 3, so the getter has to copy the
        // inline value into a box of its own.
        Il2CppSystem.Nullable<int> index = info.Index;
        NativeRuntime.SetNullable(info.Pointer, "Index", 7);
        Assert.True(index.HasValue);
        Assert.Equal(3, index.Value);
        Assert.Equal(7, info.Index.Value);
        Assert.Equal(1, info.TexCoord.Value);
        Assert.Equal(4, shading.Index.Value);
        Assert.Equal(2, shading.TexCoord.Value);
        Assert.Equal(0.5f, shading.Scale.Value);
        // The box's first pointer is its class, which must be the Nullable`1 class that
        // Nullable<float> looked up with Single as its argument.
        Assert.Equal(Il2CppClassPointerStore<Il2CppSystem.Nullable<float>>.NativeClassPtr, *(IntPtr*)shading.Scale.Pointer);
    }

    [Fact]
    public void OutlineWidthModeBindsToTheNativeEnumOfItsOriginalName()
    {
        // The pointer store finds an enum's class through its OriginalName attribute, so the
        // pointers match only if that attribute names this assembly, namespace and name.
        IntPtr native = IL2CPP.GetIl2CppClass("VRMShaders.VRM10.Format.Runtime.dll", "UniGLTF.Extensions.VRMC_materials_mtoon", "OutlineWidthMode");
        Assert.NotEqual(IntPtr.Zero, native);
        Assert.Equal(native, Il2CppClassPointerStore<OutlineWidthMode>.NativeClassPtr);
    }
}
