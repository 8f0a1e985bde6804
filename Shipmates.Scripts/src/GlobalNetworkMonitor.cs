/*
 * Wraps a native Unity component that tracks network state, giving managed code its static
 * instance, an IsOnline flag, two events that pass a double, and access to its fields. The static
 * constructor resolves the class once, then each field and method handle, and every member below
 * relies on those handles being set. Methods and accessors forward to native code through
 * il2cpp_runtime_invoke and rethrow any native exception as a managed one. The field properties
 * instead read and write the object's memory directly at offsets reported by the runtime. Native
 * pointers come back as pooled managed wrappers, with a zero pointer mapped to null.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public class GlobalNetworkMonitor : MonoBehaviour
{
	/// <summary>
	/// Handles to the native fields, looked up by name; the backing field keeps the angle-bracket
	/// name C# gives an auto-property's hidden field.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__instance_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr_networkMonitor;

	private static readonly IntPtr NativeFieldInfoPtr_NetworkDown;

	private static readonly IntPtr NativeFieldInfoPtr_NetworkRestored;

	/// <summary>
	/// Method handles, filled in by the static constructor from metadata tokens rather than from
	/// names.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_instance_Public_Static_get_GlobalNetworkMonitor_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_instance_Private_Static_set_Void_GlobalNetworkMonitor_0;

	private static readonly IntPtr NativeMethodInfoPtr_add_NetworkDown_Public_add_Void_Action_1_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr_remove_NetworkDown_Public_rem_Void_Action_1_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr_add_NetworkRestored_Public_add_Void_Action_1_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr_remove_NetworkRestored_Public_rem_Void_Action_1_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsOnline_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_RegisterIntermediateNetworkMonitor_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnNetworkDown_Private_Void_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnNetworkRestored_Private_Void_Double_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static GlobalNetworkMonitor()
	{
		Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "GlobalNetworkMonitor");
		// Runs the native class initializer before any field or method lookup, so the class is
		// ready before its static field is read or written.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr);
		NativeFieldInfoPtr__instance_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, "<instance>k__BackingField");
		NativeFieldInfoPtr_networkMonitor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, "networkMonitor");
		NativeFieldInfoPtr_NetworkDown = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, "NetworkDown");
		NativeFieldInfoPtr_NetworkRestored = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, "NetworkRestored");
		NativeMethodInfoPtr_get_instance_Public_Static_get_GlobalNetworkMonitor_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663349);
		NativeMethodInfoPtr_set_instance_Private_Static_set_Void_GlobalNetworkMonitor_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663350);
		NativeMethodInfoPtr_add_NetworkDown_Public_add_Void_Action_1_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663351);
		NativeMethodInfoPtr_remove_NetworkDown_Public_rem_Void_Action_1_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663352);
		NativeMethodInfoPtr_add_NetworkRestored_Public_add_Void_Action_1_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663353);
		NativeMethodInfoPtr_remove_NetworkRestored_Public_rem_Void_Action_1_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663354);
		NativeMethodInfoPtr_get_IsOnline_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663355);
		NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663356);
		NativeMethodInfoPtr_RegisterIntermediateNetworkMonitor_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663357);
		NativeMethodInfoPtr_OnNetworkDown_Private_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663358);
		NativeMethodInfoPtr_OnNetworkRestored_Private_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663359);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr, 100663360);
	}

	/// <summary>
	/// The getter and setter call the native accessors, unlike _instance_k__BackingField below,
	/// which touches the field directly.
	/// </summary>
	public unsafe static GlobalNetworkMonitor instance
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711940, XrefRangeEnd = 711941, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc;
			// A static getter has no target, so IntPtr.Zero is passed as the object and no
			// argument array is needed.
			IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_instance_Public_Static_get_GlobalNetworkMonitor_0, IntPtr.Zero, null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			GlobalNetworkMonitor result;
			if (obj == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// Looks up or creates the managed wrapper for this non-zero native pointer.
				result = Il2CppObjectPool.Get<GlobalNetworkMonitor>(obj);
			}
			return result;
		}
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711941, XrefRangeEnd = 711943, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IntPtr exc;
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_instance_Private_Static_set_Void_GlobalNetworkMonitor_0, IntPtr.Zero, ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711943, XrefRangeEnd = 711949, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[SpecialName]
	public unsafe void add_NetworkDown(Il2CppSystem.Action<double> value)
	{
		// The discarded call fails on a wrapper with no native object before the argument is
		// built.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_NetworkDown_Public_add_Void_Action_1_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[SpecialName]
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711949, XrefRangeEnd = 711952, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void remove_NetworkDown(Il2CppSystem.Action<double> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_NetworkDown_Public_rem_Void_Action_1_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CachedScanResults(RefRangeStart = 711958, RefRangeEnd = 711960, XrefRangeStart = 711952, XrefRangeEnd = 711958, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[SpecialName]
	[CallerCount(2)]
	public unsafe void add_NetworkRestored(Il2CppSystem.Action<double> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_NetworkRestored_Public_add_Void_Action_1_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711960, XrefRangeEnd = 711963, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	[SpecialName]
	public unsafe void remove_NetworkRestored(Il2CppSystem.Action<double> value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_NetworkRestored_Public_rem_Void_Action_1_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe bool IsOnline
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsOnline_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The runtime returns the bool boxed, so the value is read from the unboxed data.
			return *(bool*)IL2CPP.il2cpp_object_unbox(obj);
		}
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711963, XrefRangeEnd = 711976, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe void Awake()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		// Runs the native Awake body on this object; it takes no arguments, so null is passed for
		// the argument array.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CachedScanResults(RefRangeStart = 711998, RefRangeEnd = 711999, XrefRangeStart = 711976, XrefRangeEnd = 711998, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(1)]
	public unsafe void RegisterIntermediateNetworkMonitor()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		// Runs the native private method of this name on this object; its effect lies entirely in
		// native code.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterIntermediateNetworkMonitor_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public unsafe GlobalNetworkMonitor()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GlobalNetworkMonitor>.NativeClassPtr))
	{
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running any constructor, the form used when a
	/// pointer comes back from native code.
	/// </summary>
	public GlobalNetworkMonitor(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe static GlobalNetworkMonitor _instance_k__BackingField
	{
		get
		{
			IntPtr objectPointer;
			// Reads the static field directly into a local, bypassing the native instance getter;
			// a zero pointer maps to null as in that getter.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__instance_k__BackingField, &objectPointer);
			GlobalNetworkMonitor result;
			if (objectPointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<GlobalNetworkMonitor>(objectPointer);
			}
			return result;
		}
		set
		{
			// Writes the static field without going through the native setter, so anything that
			// setter does besides the store is skipped.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__instance_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe NetworkMonitor networkMonitor
	{
		get
		{
			// The field address is the object's base pointer plus the runtime's offset for
			// networkMonitor; the stored reference is then read from that address.
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_networkMonitor));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			NetworkMonitor result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<NetworkMonitor>(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier so the collector tracks the new reference; a
			// null value writes a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_networkMonitor)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the delegate field behind the NetworkDown event; setting it replaces the
	/// whole stored delegate, including every handler added earlier through add_NetworkDown.
	/// </summary>
	public unsafe Il2CppSystem.Action<double> NetworkDown
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NetworkDown));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			Il2CppSystem.Action<double> result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Action<double>>(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NetworkDown)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same direct field access for NetworkRestored; assigning here replaces handlers added through
	/// add_NetworkRestored rather than adding to them.
	/// </summary>
	public unsafe Il2CppSystem.Action<double> NetworkRestored
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NetworkRestored));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			Il2CppSystem.Action<double> result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Action<double>>(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NetworkRestored)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
