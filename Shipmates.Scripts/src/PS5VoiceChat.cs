/*
 * Exposes a static voice-chat class from Shipmates.Scripts.dll in the IL2CPP runtime to managed
 * code. The static constructor resolves the native class once, runs its class initializer, and
 * caches native field and method handles. Each property and method then passes one of those
 * handles to il2cpp_runtime_invoke with no instance and no arguments, throws any native exception
 * as a managed one, and unboxes the returned object. The underscore-prefixed backing-field
 * properties skip the native getters and copy the static field values directly.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;

/// <summary>
/// Declared abstract, so managed code cannot create an instance; every member that does work is
/// static and needs none.
/// </summary>
public abstract class PS5VoiceChat : Il2CppSystem.Object
{
	/// <summary>
	/// Field handles resolved by name in the static constructor, which runs before any member can
	/// read them; only the backing-field properties use them.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__LastError_k__BackingField;
	private static readonly nint NativeFieldInfoPtr__IsInitialized_k__BackingField;
	private static readonly nint NativeFieldInfoPtr__IsEnabled_k__BackingField;
	/// <summary>
	/// Method handles resolved by metadata token in the static constructor; each wrapper below
	/// passes exactly one of them to il2cpp_runtime_invoke.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_LastError_Public_Static_get_Int32_0;
	private static readonly nint NativeMethodInfoPtr_set_LastError_Private_Static_set_Void_Int32_0;
	private static readonly nint NativeMethodInfoPtr_get_IsInitialized_Public_Static_get_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_set_IsInitialized_Private_Static_set_Void_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_get_IsEnabled_Public_Static_get_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_set_IsEnabled_Private_Static_set_Void_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_Initialize_Public_Static_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_EnableVoiceChat_Public_Static_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_DisableVoiceChat_Public_Static_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_get_IsVoiceChatInUse_Public_Static_get_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_Terminate_Public_Static_Void_0;
	public unsafe static int LastError
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711819, XrefRangeEnd = 711820, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = default(IntPtr);
			// The native getter is static, so the instance pointer is IntPtr.Zero and the argument
			// array is null; the int comes back boxed.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_LastError_Public_Static_get_Int32_0, IntPtr.Zero, null, out exc);
			// Throws when exc is non-zero, so the boxed result is only unboxed after a call that
			// did not fail.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_object_unbox yields a pointer to the boxed payload, which is read here as a
			// 4-byte int.
			return *(int*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe static bool IsInitialized
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711821, XrefRangeEnd = 711822, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsInitialized_Public_Static_get_Boolean_0, IntPtr.Zero, null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Same pattern as LastError, but the payload is read as a bool.
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe static bool IsEnabled
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711823, XrefRangeEnd = 711824, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsEnabled_Public_Static_get_Boolean_0, IntPtr.Zero, null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	static PS5VoiceChat()
	{
		// Resolves the class in the global namespace of Shipmates.Scripts.dll; every field and
		// method lookup below depends on this pointer.
		Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "PS5VoiceChat");
		// Runs the native class initializer so the static fields hold their initial values before
		// any getter reads them.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr);
		// Backing fields are looked up by their auto-property names in angle brackets, which must
		// match the native names exactly.
		NativeFieldInfoPtr__LastError_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, "<LastError>k__BackingField");
		NativeFieldInfoPtr__IsInitialized_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, "<IsInitialized>k__BackingField");
		NativeFieldInfoPtr__IsEnabled_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, "<IsEnabled>k__BackingField");
		// The tokens run consecutively from the LastError getter to Terminate, one token per
		// cached handle.
		NativeMethodInfoPtr_get_LastError_Public_Static_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663313);
		NativeMethodInfoPtr_set_LastError_Private_Static_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663314);
		NativeMethodInfoPtr_get_IsInitialized_Public_Static_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663315);
		NativeMethodInfoPtr_set_IsInitialized_Private_Static_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663316);
		NativeMethodInfoPtr_get_IsEnabled_Public_Static_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663317);
		NativeMethodInfoPtr_set_IsEnabled_Private_Static_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663318);
		NativeMethodInfoPtr_Initialize_Public_Static_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663319);
		NativeMethodInfoPtr_EnableVoiceChat_Public_Static_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663320);
		NativeMethodInfoPtr_DisableVoiceChat_Public_Static_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663321);
		NativeMethodInfoPtr_get_IsVoiceChatInUse_Public_Static_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663322);
		NativeMethodInfoPtr_Terminate_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChat>.NativeClassPtr, 100663323);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711825, XrefRangeEnd = 711826, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static bool Initialize()
	{
		IntPtr exc = default(IntPtr);
		// Static, argument-free call; the boolean result is unboxed the same way as in the
		// property getters.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Static_Boolean_0, IntPtr.Zero, null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 13221, RefRangeEnd = 13222, XrefRangeStart = 13221, XrefRangeEnd = 13222, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static bool EnableVoiceChat()
	{
		IntPtr exc = default(IntPtr);
		// Same static, argument-free invoke as Initialize, with a different method handle.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EnableVoiceChat_Public_Static_Boolean_0, IntPtr.Zero, null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 13221, RefRangeEnd = 13222, XrefRangeStart = 13221, XrefRangeEnd = 13222, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static bool DisableVoiceChat()
	{
		IntPtr exc = default(IntPtr);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DisableVoiceChat_Public_Static_Boolean_0, IntPtr.Zero, null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	public unsafe static bool IsVoiceChatInUse
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 13221, RefRangeEnd = 13222, XrefRangeStart = 13221, XrefRangeEnd = 13222, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = default(IntPtr);
			// Unlike the three properties above, this getter has no backing-field counterpart
			// here, so the native getter is the only way to read it.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsVoiceChatInUse_Public_Static_get_Boolean_0, IntPtr.Zero, null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711826, XrefRangeEnd = 711828, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static void Terminate()
	{
		IntPtr exc = default(IntPtr);
		// The native method returns void, so the invoke result is discarded and only the exception
		// check follows.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Terminate_Public_Static_Void_0, IntPtr.Zero, null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe static int _LastError_k__BackingField
	{
		get
		{
			int result = default(int);
			// il2cpp_field_static_get_value copies the static field into result; no native getter
			// runs, so this shows the stored value directly.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__LastError_k__BackingField, &result);
			return result;
		}
	}

	public unsafe static bool _IsInitialized_k__BackingField
	{
		get
		{
			bool result = default(bool);
			// The native bool is copied straight into the managed bool local.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__IsInitialized_k__BackingField, &result);
			return result;
		}
	}

	public unsafe static bool _IsEnabled_k__BackingField
	{
		get
		{
			bool result = default(bool);
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__IsEnabled_k__BackingField, &result);
			return result;
		}
	}

	/// <summary>
	/// Binds the wrapper to an existing native object at pointer; no native constructor runs.
	/// </summary>
	public PS5VoiceChat(IntPtr pointer)
		: base(pointer)
	{
	}
}
