/*
 * Gives managed code a view of the native TextureInfo class from the
 * UniGLTF.Extensions.VRMC_materials_mtoon namespace of the VRMShaders.VRM10.Format.Runtime.dll
 * assembly. The static constructor resolves the class, four field handles and the constructor
 * handle once, and all the other members depend on them. Each property adds a field's runtime
 * offset to the wrapped object pointer. Extensions and Extras read and write references there,
 * while Index and TexCoord only box the inline nullable ints.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppUniGLTF.Extensions.VRMC_materials_mtoon;

public class TextureInfo : Il2CppSystem.Object
{
    /// <summary>
    /// Allocates the native object, attaches to it, then runs the native parameterless constructor.
    /// A native exception is rethrown as a managed one once the object already exists.
    /// </summary>
    [CallerCount(2314)]
    [CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2328, XrefRangeStart = 14, XrefRangeEnd = 2328, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe TextureInfo() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TextureInfo>.NativeClassPtr))
	{
		IntPtr exception = default;
		IL2CPP.il2cpp_runtime_invoke(TextureInfo.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Attaches to an existing native object; nothing is allocated and no native constructor runs.
	/// </summary>
	public TextureInfo(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe Il2CppSystem.Object Extensions
	{
		get
		{
			// Reads the reference at the field's offset. Zero maps to null; any other value maps
			// to the pooled managed wrapper.
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TextureInfo.NativeFieldInfoPtr_Extensions));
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
			// Stores through the GC write barrier so the collector tracks the reference this
			// object now holds.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(TextureInfo.NativeFieldInfoPtr_Extensions)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Object Extras
	{
		get
		{
			// Same read path as Extensions, using the Extras field handle.
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TextureInfo.NativeFieldInfoPtr_Extras));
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
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(TextureInfo.NativeFieldInfoPtr_Extras)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.Nullable<int> Index
	{
		get
		{
			// Boxes the inline nullable int at the field address into a new Nullable<int> object
			// on each call. For example, an object at 0x3000 with offset 0x20 boxes from 0x3020.
			IntPtr source = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TextureInfo.NativeFieldInfoPtr_Index));
			return new Il2CppSystem.Nullable<int>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<int>>.NativeClassPtr, source));
		}
	}

	public unsafe Il2CppSystem.Nullable<int> TexCoord
	{
		get
		{
			// Same boxing as Index, using the TexCoord field handle.
			IntPtr source = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TextureInfo.NativeFieldInfoPtr_TexCoord));
			return new Il2CppSystem.Nullable<int>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<int>>.NativeClassPtr, source));
		}
	}

	/// <summary>
	/// The class pointer must be set first, because class init and every later lookup read it back.
	/// The field names must match the native ones for the accessors to work.
	/// </summary>
	static TextureInfo()
	{
        Il2CppClassPointerStore<TextureInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("VRMShaders.VRM10.Format.Runtime.dll", "UniGLTF.Extensions.VRMC_materials_mtoon", "TextureInfo");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TextureInfo>.NativeClassPtr);
        TextureInfo.NativeFieldInfoPtr_Extensions = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TextureInfo>.NativeClassPtr, "Extensions");
		TextureInfo.NativeFieldInfoPtr_Extras = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TextureInfo>.NativeClassPtr, "Extras");
		TextureInfo.NativeFieldInfoPtr_Index = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TextureInfo>.NativeClassPtr, "Index");
		TextureInfo.NativeFieldInfoPtr_TexCoord = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TextureInfo>.NativeClassPtr, "TexCoord");
		TextureInfo.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TextureInfo>.NativeClassPtr, 100663299);
	}

	/// <summary>
	/// Handles set once by the static constructor and used on every property access or
	/// construction.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_Extensions;

	private static readonly IntPtr NativeFieldInfoPtr_Extras;

	private static readonly IntPtr NativeFieldInfoPtr_Index;

	private static readonly IntPtr NativeFieldInfoPtr_TexCoord;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
