// Replaces Il2CppInterop.Runtime's Il2CppStructArray.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime.InteropTypes.Arrays;

/// <summary>
/// Wraps a native array of values: a two-pointer object header, a bounds pointer and the length,
/// then the elements.
/// </summary>
public class Il2CppStructArray<T> : Il2CppObjectBase where T : unmanaged
{
    public Il2CppStructArray(IntPtr pointer) : base(pointer)
    {
    }

    public Il2CppStructArray(long length) : this(IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)length))
    {
    }

    public unsafe int Length => (int)*(nint*)((byte*)Pointer + 3 * IntPtr.Size);

    public unsafe T this[int index]
    {
        get => ((T*)((byte*)Pointer + 4 * IntPtr.Size))[index];
        set => ((T*)((byte*)Pointer + 4 * IntPtr.Size))[index] = value;
    }
}
