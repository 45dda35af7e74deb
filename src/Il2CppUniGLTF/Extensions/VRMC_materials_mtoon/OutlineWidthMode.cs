/*
 * Names three outline width modes (none, world coordinates, screen coordinates), backed by
 * integers 0 through 2.
 */
using Il2CppInterop.Common.Attributes;
namespace Il2CppUniGLTF.Extensions.VRMC_materials_mtoon;
[OriginalName("VRMShaders.VRM10.Format.Runtime.dll", "UniGLTF.Extensions.VRMC_materials_mtoon", "OutlineWidthMode")]
public enum OutlineWidthMode
{
    none = 0,
    worldCoordinates = 1,
    screenCoordinates = 2
}
