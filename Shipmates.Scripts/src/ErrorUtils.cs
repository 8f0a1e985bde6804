/*
 * Wraps a native MonoBehaviour that holds error helpers and defines the error categories that
 * LocalizedException uses. The static constructor resolves the native class and the method
 * handles. The parameterless constructor allocates a native object and runs its native
 * constructor, while the pointer constructor wraps an object that already exists.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common.Attributes;
using UnityEngine;

public class ErrorUtils : MonoBehaviour
{
	static ErrorUtils()
	{
		Il2CppClassPointerStore<ErrorUtils>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "ErrorUtils");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ErrorUtils>.NativeClassPtr);
		ErrorUtils.NativeMethodInfoPtr_GetErrorKeys_Public_Static_ValueTuple_2_String_String_ErrorType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ErrorUtils>.NativeClassPtr, 100663299);
		ErrorUtils.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ErrorUtils>.NativeClassPtr, 100663300);
	}

	public ErrorUtils(IntPtr pointer) : base(pointer)
	{
	}

	[CallerCount(0)]
	public unsafe ErrorUtils() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ErrorUtils>.NativeClassPtr))
	{
		IntPtr intPtr;
		// The native call reports an exception through intPtr instead of throwing it, so the next
		// line turns it into a managed one.
		IL2CPP.il2cpp_runtime_invoke(ErrorUtils.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	private static readonly IntPtr NativeMethodInfoPtr_GetErrorKeys_Public_Static_ValueTuple_2_String_String_ErrorType_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public enum ErrorType
	{
		/// <summary>
		/// Values count up from NotSet as 0 in declaration order. LocalizedException reads its
		/// native field as this enum, so inserting or reordering members changes what every stored
		/// value means.
		/// </summary>
		NotSet,
		NoConnectWrongPassword,
		NoConnectVersionMismatch,
		NoConnectTimeout,
		NoConnectSessionClosedDueToGameplay,
		NoConnectCrossPlay,
		Authenticate,
		NoConnectServerFull,
		NoConnectSessionNotFound,
		Hosting,
		Offline,
		DisconnectedPlayerKickedByHost,
		LobbyJoinFailed,
		DisconnectedHostEndedSession,
		DisconnectedLostConnectionToHost,
		StoppedHostSessionExpired,
		WarningBadSystemTime,
		NoConnectBadSystemTime,
		NoConnectCantReachEos,
		NoConnectBadHost
	}
}
