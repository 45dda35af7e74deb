/*
 * Gives managed code a view of the native ShadingShiftTextureInfo class from the
 * UniGLTF.Extensions.VRMC_materials_mtoon namespace of the VRMShaders.VRM10.Format.Runtime.dll
 * assembly. The static constructor resolves the class, five field handles and the constructor
 * handle once. Each property adds a field's runtime offset to the wrapped object pointer and works
 * on memory there. Extensions and Extras are references that can be read and written. Index,
 * TexCoord and Scale are nullable values held inline; they have getters only, and each call boxes
 * a fresh Nullable wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppUniGLTF.Extensions.VRMC_materials_mtoon;

public class ShadingShiftTextureInfo : Il2CppSystem.Object
{
    /// <summary>
    /// Allocates the native object, attaches to it, then runs its native parameterless constructor.
    /// If that constructor raises, the exception is rethrown as a managed one after allocation has
    /// already happened.
    /// </summary>
    [CallerCount(2314)]
    [CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2328, XrefRangeStart = 14, XrefRangeEnd = 2328, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ShadingShiftTextureInfo() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ShadingShiftTextureInfo>.NativeClassPtr))
	{
		IntPtr exception = default;
		IL2CPP.il2cpp_runtime_invoke(ShadingShiftTextureInfo.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Attaches to an existing native object without allocating or running the native constructor;
	/// the allocating constructor chains here.
	/// </summary>
	public ShadingShiftTextureInfo(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe Il2CppSystem.Object Extensions
	{
		get
		{
			// Reads the reference stored at the field's offset. Zero becomes null; any other value
			// becomes the pooled managed wrapper.
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ShadingShiftTextureInfo.NativeFieldInfoPtr_Extensions));
			IntPtr storedPointer = *(IntPtr*)fieldAddress;
			Il2CppSystem.Object result;
			if (storedPointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Object>(storedPointer);
			}
			return result;
		}
        set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier so the collector sees the new reference held by
			// this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(ShadingShiftTextureInfo.NativeFieldInfoPtr_Extensions)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Object Extras
	{
		get
		{
			// Same read path as Extensions, using the Extras field handle.
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ShadingShiftTextureInfo.NativeFieldInfoPtr_Extras));
			IntPtr storedPointer = *(IntPtr*)fieldAddress;
			Il2CppSystem.Object result;
			if (storedPointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Object>(storedPointer);
			}
			return result;
		}
        set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Same barrier-protected store as Extensions, using the Extras field handle.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(ShadingShiftTextureInfo.NativeFieldInfoPtr_Extras)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Nullable<int> Index
	{
		get
		{
			// The nullable struct sits inline in the object, so it is boxed from its field address
			// on every call. For example, an object at 0x2000 with field offset 0x18 boxes the
			// struct that starts at 0x2018.
			IntPtr source = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ShadingShiftTextureInfo.NativeFieldInfoPtr_Index));
			return new Il2CppSystem.Nullable<int>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<int>>.NativeClassPtr, source));
		}
	}

	public unsafe Il2CppSystem.Nullable<int> TexCoord
	{
		get
		{
			IntPtr source = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ShadingShiftTextureInfo.NativeFieldInfoPtr_TexCoord));
			return new Il2CppSystem.Nullable<int>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<int>>.NativeClassPtr, source));
		}
	}

	public unsafe Il2CppSystem.Nullable<float> Scale
	{
		get
		{
			// Same boxing as Index, but with the Nullable<float> class pointer, so the box gets
			// the float layout.
			IntPtr source = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ShadingShiftTextureInfo.NativeFieldInfoPtr_Scale));
			return new Il2CppSystem.Nullable<float>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<float>>.NativeClassPtr, source));
		}
	}

	/// <summary>
	/// The class pointer must be stored first, because class init and every field and method lookup
	/// read it back. The field names must match the native ones for the accessors to work.
	/// </summary>
	static ShadingShiftTextureInfo()
	{
        Il2CppClassPointerStore<ShadingShiftTextureInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("VRMShaders.VRM10.Format.Runtime.dll", "UniGLTF.Extensions.VRMC_materials_mtoon", "ShadingShiftTextureInfo");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ShadingShiftTextureInfo>.NativeClassPtr);
        ShadingShiftTextureInfo.NativeFieldInfoPtr_Extensions = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ShadingShiftTextureInfo>.NativeClassPtr, "Extensions");
		ShadingShiftTextureInfo.NativeFieldInfoPtr_Extras = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ShadingShiftTextureInfo>.NativeClassPtr, "Extras");
		ShadingShiftTextureInfo.NativeFieldInfoPtr_Index = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ShadingShiftTextureInfo>.NativeClassPtr, "Index");
		ShadingShiftTextureInfo.NativeFieldInfoPtr_TexCoord = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ShadingShiftTextureInfo>.NativeClassPtr, "TexCoord");
		ShadingShiftTextureInfo.NativeFieldInfoPtr_Scale = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ShadingShiftTextureInfo>.NativeClassPtr, "Scale");
		ShadingShiftTextureInfo.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ShadingShiftTextureInfo>.NativeClassPtr, 100663300);
	}

	/// <summary>
	/// Handles set once by the static constructor and used on every property access or
	/// construction.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_Extensions;

	private static readonly IntPtr NativeFieldInfoPtr_Extras;

	private static readonly IntPtr NativeFieldInfoPtr_Index;

	private static readonly IntPtr NativeFieldInfoPtr_TexCoord;

	private static readonly IntPtr NativeFieldInfoPtr_Scale;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
