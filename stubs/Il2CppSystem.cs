// Replaces the game's Il2CppSystem wrappers of mscorlib's Object, ValueType and Nullable<T>.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using StandIn;

namespace Il2CppSystem;

public class Object : Il2CppObjectBase
{
    public Object(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a native System.Object.
    /// </summary>
    public Object() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Object>.NativeClassPtr))
    {
    }

    static Object()
    {
        Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");
    }
}

public class ValueType : Object
{
    public ValueType(IntPtr pointer) : base(pointer)
    {
    }
}

/// <summary>
/// Wraps a boxed native Nullable&lt;T&gt;; HasValue and Value read its fields.
/// </summary>
public sealed class Nullable<T> : ValueType where T : unmanaged
{
    public Nullable(IntPtr pointer) : base(pointer)
    {
    }

    static Nullable()
    {
        Il2CppClassPointerStore<Nullable<T>>.NativeClassPtr = NativeRuntime.ClassFromName("mscorlib.dll", "System", "Nullable`1", Il2CppClassPointerStore<T>.NativeClassPtr);
        NativeFieldInfoPtr_hasValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Nullable<T>>.NativeClassPtr, "hasValue");
        NativeFieldInfoPtr_value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Nullable<T>>.NativeClassPtr, "value");
    }

    public unsafe bool HasValue => *(bool*)((byte*)Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hasValue));

    public unsafe T Value => *(T*)((byte*)Pointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value));

    private static readonly IntPtr NativeFieldInfoPtr_hasValue;

    private static readonly IntPtr NativeFieldInfoPtr_value;
}
