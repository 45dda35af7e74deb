// Replaces the attributes of Il2CppInterop.Common that the wrappers carry.
using System;

namespace Il2CppInterop.Common.Attributes;

public sealed class CallerCountAttribute : Attribute
{
    public CallerCountAttribute(int count)
    {
    }
}

public sealed class CachedScanResultsAttribute : Attribute
{
    public int RefRangeStart;

    public int RefRangeEnd;

    public int XrefRangeStart;

    public int XrefRangeEnd;

    public long MetadataInitTokenRva;

    public long MetadataInitFlagRva;
}

/// <summary>
/// Names the native type that a managed enum binds to.
/// </summary>
public sealed class OriginalNameAttribute : Attribute
{
    public OriginalNameAttribute(string assemblyName, string @namespace, string name)
    {
        AssemblyName = assemblyName;
        Namespace = @namespace;
        Name = name;
    }

    public string AssemblyName { get; }

    public string Namespace { get; }

    public string Name { get; }
}
