// Replaces Il2CppInterop.Runtime's base class of every wrapper.
using System;

namespace Il2CppInterop.Runtime.InteropTypes;

/// <summary>
/// A managed wrapper that holds the pointer of its native object.
/// </summary>
public class Il2CppObjectBase
{
    public Il2CppObjectBase(IntPtr pointer)
    {
        Pointer = pointer;
    }

    public IntPtr Pointer { get; }
}
