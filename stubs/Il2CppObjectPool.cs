// Replaces Il2CppInterop.Runtime's Il2CppObjectPool.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime.Runtime;

public static class Il2CppObjectPool
{
    private static readonly Dictionary<IntPtr, WeakReference<Il2CppObjectBase>> Wrappers = new();

    /// <summary>
    /// Hands back the wrapper already made for this native pointer while it lives, else a new T
    /// wrapping the pointer.
    /// </summary>
    public static T Get<T>(IntPtr ptr) where T : Il2CppObjectBase
    {
        lock (Wrappers)
        {
            if (Wrappers.TryGetValue(ptr, out WeakReference<Il2CppObjectBase> known) && known.TryGetTarget(out Il2CppObjectBase wrapper) && wrapper is T result)
            {
                return result;
            }
            result = (T)Activator.CreateInstance(typeof(T), ptr);
            Wrappers[ptr] = new WeakReference<Il2CppObjectBase>(result);
            return result;
        }
    }
}
