/*
 * Wraps a native log-entry object so managed code can read and write its two string fields and
 * call its context-metadata method. The static constructor caches the native class, field and
 * method handles once. Each accessor and call then combines those handles with the native object
 * pointer held by the base wrapper. Exceptions thrown on the native side come back through an out
 * pointer and are rethrown as managed exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Shipmates.Utils;

[global::System.Serializable]
public class BigWalkLogInstance : BaseLogInstance
{
	/// <summary>
	/// Resolves the method through the object's own virtual table, so a native override in a
	/// subclass is what runs. The context goes in a one-slot pointer array, as a zero pointer when
	/// it is null.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712176, XrefRangeEnd = 712178, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void InjectContextMetadata(OpenObserveContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(context);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), BigWalkLogInstance.NativeMethodInfoPtr_InjectContextMetadata_Public_Virtual_Void_OpenObserveContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		// A nonzero exception pointer from the call is thrown here as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Allocates a blank native object, wraps it through the pointer constructor, then runs the
	/// native constructor on it. Allocation must come first because the constructor call needs that
	/// pointer.
	/// </summary>
	[CallerCount(0)]
	public unsafe BigWalkLogInstance()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BigWalkLogInstance>.NativeClassPtr))
	{
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(BigWalkLogInstance.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	public BigWalkLogInstance(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe string networkMode
	{
		get
		{
			// Reads the string pointer at the object's base address plus the field offset the
			// runtime reports, then converts it to a managed string.
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BigWalkLogInstance.NativeFieldInfoPtr_networkMode));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writes through the runtime's write barrier so the garbage collector tracks the new
			// string reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(BigWalkLogInstance.NativeFieldInfoPtr_networkMode)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string onlineFriendCode
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BigWalkLogInstance.NativeFieldInfoPtr_onlineFriendCode));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(BigWalkLogInstance.NativeFieldInfoPtr_onlineFriendCode)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	static BigWalkLogInstance()
	{
		// Runs once before first use. It finds the class by assembly, empty namespace and name,
		// initialises it, then caches field handles by name and method handles by token.
		Il2CppClassPointerStore<BigWalkLogInstance>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "BigWalkLogInstance");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BigWalkLogInstance>.NativeClassPtr);
		BigWalkLogInstance.NativeFieldInfoPtr_networkMode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BigWalkLogInstance>.NativeClassPtr, "networkMode");
		BigWalkLogInstance.NativeFieldInfoPtr_onlineFriendCode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BigWalkLogInstance>.NativeClassPtr, "onlineFriendCode");
		BigWalkLogInstance.NativeMethodInfoPtr_BigWalkLogInstanceCreator_Public_Static_BigWalkLogInstance_String_String_LogType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BigWalkLogInstance>.NativeClassPtr, 100663370);
		BigWalkLogInstance.NativeMethodInfoPtr_InjectContextMetadata_Public_Virtual_Void_OpenObserveContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BigWalkLogInstance>.NativeClassPtr, 100663371);
		BigWalkLogInstance.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BigWalkLogInstance>.NativeClassPtr, 100663372);
	}

	private static readonly IntPtr NativeFieldInfoPtr_networkMode;

	private static readonly IntPtr NativeFieldInfoPtr_onlineFriendCode;

	private static readonly IntPtr NativeMethodInfoPtr_BigWalkLogInstanceCreator_Public_Static_BigWalkLogInstance_String_String_LogType_0;

	private static readonly IntPtr NativeMethodInfoPtr_InjectContextMetadata_Public_Virtual_Void_OpenObserveContext_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
