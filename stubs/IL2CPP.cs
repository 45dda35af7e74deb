// Replaces Il2CppInterop.Runtime's IL2CPP. The il2cpp_* members, which call the game's native
// runtime in the game, run on the stand-in in NativeRuntime.cs.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using StandIn;

namespace Il2CppInterop.Runtime;

/// <summary>
/// Forwards each lookup and il2cpp_* call to NativeRuntime instead of the game's native runtime,
/// and il2cpp_runtime_invoke drops its param argument, which the real member passes on to the
/// runtime.
/// </summary>
public static unsafe class IL2CPP
{
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => NativeRuntime.ClassFromName(assemblyName, namespaze, className);

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) => NativeRuntime.NestedType(enclosingType, nestedTypeName);

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.FieldFromName(clazz, fieldName);

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeRuntime.MethodFromToken(clazz, token);

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

    public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.ObjectNew(klass);

    public static IntPtr il2cpp_array_new(IntPtr elementTypeInfo, ulong length) => NativeRuntime.ArrayNew(elementTypeInfo, length);

    public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.ClassInit(klass);

    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => NativeRuntime.RuntimeInvoke(method, obj, ref exc);

    public static uint il2cpp_field_get_offset(IntPtr field) => NativeRuntime.FieldOffset(field);

    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => NativeRuntime.WriteBarrierSetField(obj, targetAddress, gcObj);

    public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => NativeRuntime.ValueBox(klass, data);
}
