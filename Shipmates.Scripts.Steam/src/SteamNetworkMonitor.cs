/*
 * Wraps a native SteamNetworkMonitor object that lives in the IL2CPP runtime, so managed code can
 * call its members and read or write its fields. The static constructor resolves the native class
 * once and caches field handles by name and method handles by token; every other member depends on
 * those cached handles. Method calls go through il2cpp_runtime_invoke on the wrapped object's
 * pointer and rethrow any native exception. Field properties read and write memory directly, at
 * offsets queried from the runtime. A managed instance either wraps an existing pointer or is
 * created by allocating a native object and then running its native constructor.
 */
using System;
using Il2CppInterop.Runtime;

/// <summary>Monitors the users steam connection state.</summary>
public class SteamNetworkMonitor : NetworkMonitor
{
	/// <summary>
	/// Handles for the five native instance fields. Each is resolved once in the static constructor
	/// and turned into a byte offset on every property access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__nextPoll;
	
	private static readonly IntPtr NativeFieldInfoPtr__lastOnlineTime;
	
	private static readonly IntPtr NativeFieldInfoPtr__downReported;
	
	private static readonly IntPtr NativeFieldInfoPtr__everOnline;
	
	private static readonly IntPtr NativeFieldInfoPtr__isOnline;
	
	/// <summary>
	/// Method handles for the invoke wrappers below. IsOnline and OnSystemResume are re-resolved on
	/// each call through virtual dispatch, while Update and the constructor are invoked with the
	/// stored handle as is.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_IsOnline_Public_Virtual_get_Boolean_0;
	
	private static readonly IntPtr NativeMethodInfoPtr_OnSystemResume_Public_Virtual_Void_0;
	
	private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;
	
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	
	static SteamNetworkMonitor()
	{
		// The class pointer must be stored first, because class init and every field and method
		// lookup below read it back from Il2CppClassPointerStore.
		Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Shipmates.Scripts.Steam.dll", "", "SteamNetworkMonitor");
		// Runs the native class's static initialisation before any of its members are touched.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr);
		SteamNetworkMonitor.NativeFieldInfoPtr__nextPoll = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr, "_nextPoll");
		SteamNetworkMonitor.NativeFieldInfoPtr__lastOnlineTime = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr, "_lastOnlineTime");
		SteamNetworkMonitor.NativeFieldInfoPtr__downReported = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr, "_downReported");
		SteamNetworkMonitor.NativeFieldInfoPtr__everOnline = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr, "_everOnline");
		SteamNetworkMonitor.NativeFieldInfoPtr__isOnline = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr, "_isOnline");
		// Methods are looked up by token rather than by name, so these constants must match the
		// native assembly that is loaded at runtime.
		SteamNetworkMonitor.NativeMethodInfoPtr_get_IsOnline_Public_Virtual_get_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr, 100663297);
		SteamNetworkMonitor.NativeMethodInfoPtr_OnSystemResume_Public_Virtual_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr, 100663298);
		SteamNetworkMonitor.NativeMethodInfoPtr_Update_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr, 100663299);
		SteamNetworkMonitor.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr, 100663300);
	}
	
	public override unsafe bool IsOnline
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			// Called only for its null check on the wrapped object. The returned pointer is
			// discarded and fetched again in the invoke call below.
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default;
			// Looks up the implementation for this object's runtime class, so an override in a
			// native subclass runs instead of the base getter, then invokes it with no arguments.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), SteamNetworkMonitor.NativeMethodInfoPtr_get_IsOnline_Public_Virtual_get_Boolean_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			// Turns a reported native exception into a managed one before the result is touched.
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
			// The runtime returns the bool boxed; unboxing yields a pointer to its value, which is
			// then dereferenced.
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}
	
	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726421, XrefRangeEnd = 726422, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void OnSystemResume()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default;
		// Uses the same virtual dispatch as IsOnline, but no result is read back.
		IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), SteamNetworkMonitor.NativeMethodInfoPtr_OnSystemResume_Public_Virtual_Void_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
	}
	
	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 726422, XrefRangeEnd = 726433, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Update()
	{
		IntPtr exception = default;
		// The handle is for a private native method, so it is invoked directly without an override
		// lookup.
		IL2CPP.il2cpp_runtime_invoke(SteamNetworkMonitor.NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}
	
	/// <summary>
	/// Allocates a fresh native object and wraps it through the pointer constructor first, then
	/// runs the native constructor on it. Without that order there would be no object to pass to
	/// the constructor call.
	/// </summary>
	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe SteamNetworkMonitor() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SteamNetworkMonitor>.NativeClassPtr))
	{
		IntPtr exception = default;
		IL2CPP.il2cpp_runtime_invoke(SteamNetworkMonitor.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}
	
	/// <summary>
	/// Wraps an existing native object without running any native constructor.
	/// </summary>
	public SteamNetworkMonitor(IntPtr pointer) : base(pointer)
	{
	}
	
	public unsafe float _nextPoll
	{
		get
		{
			IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The offset is queried from the runtime on each access and added to the object's base
			// address. The float is read in place, and no copy is kept in managed code.
			return *(float*)((byte*)intPtr2 + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SteamNetworkMonitor.NativeFieldInfoPtr__nextPoll));
		}
		set
		{
			IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			*(float*)((byte*)intPtr2 + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SteamNetworkMonitor.NativeFieldInfoPtr__nextPoll)) = value;
		}
	}
	
	public unsafe double _lastOnlineTime
	{
		get
		{
			IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Follows the same pattern as _nextPoll, but reads an 8-byte double.
			return *(double*)((byte*)intPtr2 + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SteamNetworkMonitor.NativeFieldInfoPtr__lastOnlineTime));
		}
		set
		{
			IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			*(double*)((byte*)intPtr2 + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SteamNetworkMonitor.NativeFieldInfoPtr__lastOnlineTime)) = value;
		}
	}
	
	public unsafe bool _downReported
	{
		get
		{
			IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// This and the other two bool fields are read and written as single bytes at their
			// offsets. A value set here lands directly in the native object's memory.
			return *(bool*)((byte*)intPtr2 + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SteamNetworkMonitor.NativeFieldInfoPtr__downReported));
		}
		set
		{
			IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			*(bool*)((byte*)intPtr2 + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SteamNetworkMonitor.NativeFieldInfoPtr__downReported)) = value;
		}
	}
	
	public unsafe bool _everOnline
	{
		get
		{
			IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			return *(bool*)((byte*)intPtr2 + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SteamNetworkMonitor.NativeFieldInfoPtr__everOnline));
		}
		set
		{
			IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			*(bool*)((byte*)intPtr2 + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SteamNetworkMonitor.NativeFieldInfoPtr__everOnline)) = value;
		}
	}
	
	public unsafe bool _isOnline
	{
		get
		{
			IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			return *(bool*)((byte*)intPtr2 + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SteamNetworkMonitor.NativeFieldInfoPtr__isOnline));
		}
		set
		{
			IntPtr intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			*(bool*)((byte*)intPtr2 + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SteamNetworkMonitor.NativeFieldInfoPtr__isOnline)) = value;
		}
	}
}
