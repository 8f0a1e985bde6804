/*
 * Wraps the native PS5VoiceChatManager MonoBehaviour from Shipmates.Scripts.dll and exposes only
 * its constructors. The static constructor resolves the class and its parameterless native
 * constructor. The managed parameterless constructor allocates a native object and then runs that
 * constructor on it.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;

public class PS5VoiceChatManager : MonoBehaviour
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
	[CallerCount(0)]
	public unsafe PS5VoiceChatManager()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PS5VoiceChatManager>.NativeClassPtr))
	{
		// The this(...) chain has already allocated an uninitialized native object; this invoke
		// runs the native .ctor on it, passing the object as the instance.
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static PS5VoiceChatManager()
	{
		Il2CppClassPointerStore<PS5VoiceChatManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "PS5VoiceChatManager");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PS5VoiceChatManager>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PS5VoiceChatManager>.NativeClassPtr, 100663324);
	}

	/// <summary>
	/// Binds to an existing native object; nothing is allocated or constructed.
	/// </summary>
	public PS5VoiceChatManager(IntPtr pointer)
		: base(pointer)
	{
	}
}
