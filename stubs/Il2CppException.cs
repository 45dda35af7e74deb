// Replaces Il2CppInterop.Runtime's Il2CppException.
using System;
using StandIn;

namespace Il2CppInterop.Runtime;

/// <summary>
/// A native exception rethrown as a managed one, with the native exception's message.
/// </summary>
public class Il2CppException : Exception
{
    public Il2CppException(IntPtr exception) : base(NativeRuntime.Message(exception))
    {
    }

    public static void RaiseExceptionIfNecessary(IntPtr returnedException)
    {
        if (returnedException != IntPtr.Zero)
        {
            throw new Il2CppException(returnedException);
        }
    }
}
