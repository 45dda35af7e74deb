// Replaces Il2CppInterop.Runtime's Il2CppClassPointerStore.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;

namespace Il2CppInterop.Runtime;

/// <summary>
/// Holds the native class pointer of a managed type. A wrapper's static constructor sets it, so that
/// constructor runs before the pointer is first read; an enum has none and is found by its
/// OriginalName, a primitive by its name in mscorlib's System namespace.
/// </summary>
public static class Il2CppClassPointerStore<T>
{
    public static IntPtr NativeClassPtr;

    static Il2CppClassPointerStore()
    {
        Type type = typeof(T);
        if (type.IsEnum)
        {
            OriginalNameAttribute name = type.GetCustomAttribute<OriginalNameAttribute>();
            NativeClassPtr = IL2CPP.GetIl2CppClass(name.AssemblyName, name.Namespace, name.Name);
        }
        else if (type.IsPrimitive)
        {
            NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", type.Name);
        }
        else
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
        }
    }
}
