using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

/// <summary>
/// Base of the network monitors. IsOnline and OnSystemResume are resolved through
/// il2cpp_object_get_virtual_method, so a monitor runs the override of its own native class.
/// </summary>
public class NetworkMonitor : MonoBehaviour
{
	/// <summary>
	/// No metadata token is known for these, so they are found by name and signature.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_IsOnline_Public_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnSystemResume_Public_Virtual_Void_0;

	static NetworkMonitor()
	{
		Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "NetworkMonitor");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr);
		NativeMethodInfoPtr_get_IsOnline_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, false, "get_IsOnline", "System.Boolean");
		NativeMethodInfoPtr_OnSystemResume_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<NetworkMonitor>.NativeClassPtr, false, "OnSystemResume", "System.Void");
	}

	public NetworkMonitor(IntPtr pointer) : base(pointer)
	{
	}

	public virtual unsafe bool IsOnline
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_IsOnline_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(obj);
		}
	}

	[CallerCount(0)]
	public virtual unsafe void OnSystemResume()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnSystemResume_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
}
