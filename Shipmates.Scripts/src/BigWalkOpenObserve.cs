/*
 * Wraps a native component that keeps one shared instance and forwards an initialisation call that
 * takes a user name. Instance calls the native static getter, while _instance reads or writes the
 * backing static field directly, so code using _instance skips whatever that getter does. Awake
 * and InitOpenObserve forward to native methods on this object. All handles come from the static
 * constructor, and each native call's exception pointer is rethrown as a managed exception.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public class BigWalkOpenObserve : MonoBehaviour
{
	public static unsafe BigWalkOpenObserve Instance
	{
		// Invokes the static getter with a zero instance pointer and no arguments. A zero result
		// maps to null; otherwise the object pool supplies the wrapper for that native pointer.
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712178, XrefRangeEnd = 712179, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(BigWalkOpenObserve.NativeMethodInfoPtr_get_Instance_Public_Static_get_BigWalkOpenObserve_0, IntPtr.Zero, null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<BigWalkOpenObserve>(result);
		}
	}

	public static unsafe BigWalkOpenObserve _instance
	{
		get
		{
			IntPtr intPtr;
			// The runtime copies the static field's value into the local's address.
			IL2CPP.il2cpp_field_static_get_value(BigWalkOpenObserve.NativeFieldInfoPtr__instance, &intPtr);
			return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<BigWalkOpenObserve>(intPtr);
		}
		set
		{
			// A null value stores a zero pointer, which clears the field.
			IL2CPP.il2cpp_field_static_set_value(BigWalkOpenObserve.NativeFieldInfoPtr__instance, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Calls the stored method handle directly, without a virtual lookup, so no subclass override
	/// is chosen.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712179, XrefRangeEnd = 712181, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Awake()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(BigWalkOpenObserve.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Converts the user name to a native string before the call. The one-slot stack array holds
	/// that pointer as the only argument.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712181, XrefRangeEnd = 712216, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void InitOpenObserve(string userName)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(userName);
		IL2CPP.il2cpp_runtime_invoke(BigWalkOpenObserve.NativeMethodInfoPtr_InitOpenObserve_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Allocates the native object, wraps it, then runs the native constructor. The method handle
	/// is invoked on the new pointer, so allocation must come first.
	/// </summary>
	[CallerCount(0)]
	public unsafe BigWalkOpenObserve()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BigWalkOpenObserve>.NativeClassPtr))
	{
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(BigWalkOpenObserve.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor.
	/// </summary>
	public BigWalkOpenObserve(IntPtr pointer)
		: base(pointer)
	{
	}

	static BigWalkOpenObserve()
	{
		// Resolves the class and caches one field handle and four method handles before any member
		// can run.
		Il2CppClassPointerStore<BigWalkOpenObserve>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "BigWalkOpenObserve");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BigWalkOpenObserve>.NativeClassPtr);
		BigWalkOpenObserve.NativeFieldInfoPtr__instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BigWalkOpenObserve>.NativeClassPtr, "_instance");
		BigWalkOpenObserve.NativeMethodInfoPtr_get_Instance_Public_Static_get_BigWalkOpenObserve_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BigWalkOpenObserve>.NativeClassPtr, 100663373);
		BigWalkOpenObserve.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BigWalkOpenObserve>.NativeClassPtr, 100663374);
		BigWalkOpenObserve.NativeMethodInfoPtr_InitOpenObserve_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BigWalkOpenObserve>.NativeClassPtr, 100663375);
		BigWalkOpenObserve.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BigWalkOpenObserve>.NativeClassPtr, 100663376);
	}

	private static readonly IntPtr NativeFieldInfoPtr__instance;

	private static readonly IntPtr NativeMethodInfoPtr_get_Instance_Public_Static_get_BigWalkOpenObserve_0;

	private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_InitOpenObserve_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
