/*
 * Lets managed code call, through the IL2CPP runtime, a native class from the
 * VRMShaders.VRM10.Format.Runtime.dll assembly, and read or write the fields of its nested
 * MonoScriptData struct. Both static constructors resolve the native class, method and field
 * handles once and keep them in static readonly fields. Every other member depends on those
 * handles, so they must be set before any call. Get returns a MonoScriptData wrapper. Its
 * properties add each field's runtime offset to the wrapped object pointer and read or write
 * native memory there, so nothing is cached on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2Cpp;

public class UnitySourceGeneratedAssemblyMonoScriptTypes_v1 : Il2CppSystem.Object
{
    /// <summary>
    /// Invokes the native static method with a zero instance pointer and no arguments. A native
    /// exception comes back through the ref parameter and is rethrown as a managed exception before
    /// the result is wrapped, so a failed call never produces a MonoScriptData.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1023108, XrefRangeEnd = 1023121, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData Get()
	{
		IntPtr exception = default;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.NativeMethodInfoPtr_Get_Private_Static_MonoScriptData_0, IntPtr.Zero, null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return new UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData(result);
	}

    /// <summary>
    /// Allocates a new native object of this class and attaches it through the pointer constructor,
    /// then runs the native parameterless constructor on it. Without the invoke, the object would
    /// exist but its native constructor would never have run.
    /// </summary>
    [CallerCount(2314)]
    [CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2328, XrefRangeStart = 14, XrefRangeEnd = 2328, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe UnitySourceGeneratedAssemblyMonoScriptTypes_v1() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr))
	{
		IntPtr exception = default;
		IL2CPP.il2cpp_runtime_invoke(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Attaches to an existing native object without allocating or running any native constructor;
	/// the allocating constructor above chains to it.
	/// </summary>
	public UnitySourceGeneratedAssemblyMonoScriptTypes_v1(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Order matters: the class pointer is stored first, because class init and both method lookups
	/// read it back from Il2CppClassPointerStore. The empty namespace argument looks the class up
	/// at the assembly's root namespace.
	/// </summary>
	static UnitySourceGeneratedAssemblyMonoScriptTypes_v1()
	{
        Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr = IL2CPP.GetIl2CppClass("VRMShaders.VRM10.Format.Runtime.dll", "", "UnitySourceGeneratedAssemblyMonoScriptTypes_v1");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr);
        UnitySourceGeneratedAssemblyMonoScriptTypes_v1.NativeMethodInfoPtr_Get_Private_Static_MonoScriptData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, 100663297);
		UnitySourceGeneratedAssemblyMonoScriptTypes_v1.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, 100663298);
	}

	/// <summary>
	/// Managed view of the struct that Get returns. Every accessor works on native memory at the
	/// wrapped pointer plus a field offset, so two wrappers over the same pointer see the same
	/// values.
	/// </summary>
	public sealed class MonoScriptData : Il2CppSystem.ValueType
	{
		public unsafe Il2CppStructArray<byte> FilePathsData
		{
			get
			{
				// The field address is the object pointer plus the runtime field offset. For
				// example, an object at 0x1000 with offset 0x10 holds the array reference at
				// 0x1010.
				IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_FilePathsData));
				IntPtr storedPointer = *(IntPtr*)fieldAddress;
				Il2CppStructArray<byte> result;
				// A zero reference maps to null; any other value is turned into a managed array
				// wrapper by the object pool.
				if (storedPointer == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Il2CppStructArray<byte>>(storedPointer);
				}
				return result;
			}
            set
			{
				IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Reference stores go through the GC write barrier rather than a raw write, so the
				// collector learns about the reference now held in this object.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_FilePathsData)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Il2CppStructArray<byte> TypesData
		{
			get
			{
				// Same read path as FilePathsData, using the TypesData field handle.
				IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_TypesData));
				IntPtr storedPointer = *(IntPtr*)fieldAddress;
				Il2CppStructArray<byte> result;
				if (storedPointer == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Il2CppStructArray<byte>>(storedPointer);
				}
				return result;
			}
            set
			{
				IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Same barrier-protected store as FilePathsData, using the TypesData field handle.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_TypesData)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe int TotalTypes
		{
			get
			{
				// A plain int held inline: it is read straight from memory, with no pool lookup or
				// null mapping.
				IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_TotalTypes));
				return *(int*)fieldAddress;
			}
			// Value fields hold no object references, so a direct write needs no write barrier.
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_TotalTypes)) = value;
			}
		}

		public unsafe int TotalFiles
		{
			get
			{
				IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_TotalFiles));
				return *(int*)fieldAddress;
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_TotalFiles)) = value;
			}
		}

		/// <summary>
		/// Reads the field as a one-byte C# bool at its offset.
		/// </summary>
		public unsafe bool IsEditorOnly
		{
			get
			{
				IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_IsEditorOnly));
				return *(bool*)fieldAddress;
			}
			set
			{
				*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_IsEditorOnly)) = value;
			}
		}

		public MonoScriptData(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Allocates a new native object of the struct's class; unlike the outer class's
		/// constructor, it invokes no native constructor.
		/// </summary>
		public MonoScriptData() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr))
		{
		}

        /// <summary>
        /// Resolves the struct as a nested type of the outer class, so the outer class pointer has
        /// to be set before this runs. The field names passed below must match the native field
        /// names, since the accessors rely on these handles.
        /// </summary>
        static MonoScriptData()
		{
            Il2CppClassPointerStore<MonoScriptData>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, "MonoScriptData");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr);
            UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_FilePathsData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr, "FilePathsData");
			UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_TypesData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr, "TypesData");
			UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_TotalTypes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr, "TotalTypes");
			UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_TotalFiles = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr, "TotalFiles");
			UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData.NativeFieldInfoPtr_IsEditorOnly = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr, "IsEditorOnly");
		}

		/// <summary>
		/// Field handles, set once by the static constructor and passed to il2cpp_field_get_offset
		/// on every property access.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_FilePathsData;

		private static readonly IntPtr NativeFieldInfoPtr_TypesData;

		private static readonly IntPtr NativeFieldInfoPtr_TotalTypes;

		private static readonly IntPtr NativeFieldInfoPtr_TotalFiles;

		private static readonly IntPtr NativeFieldInfoPtr_IsEditorOnly;
	}

	/// <summary>
	/// Method handles for Get and the parameterless constructor, looked up by token on the class
	/// pointer in the static constructor.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_Get_Private_Static_MonoScriptData_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
