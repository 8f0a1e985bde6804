/*
 * Exposes two static fields of a native helper class as fixed-size value structs. Each nested
 * struct declares only an explicit size and resolves its own native type pointer through the outer
 * class pointer. The outer static constructor resolves the class and caches handles for both
 * fields by name. The two read-only properties copy a field's current bytes into a new struct and
 * return it.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

[ObfuscatedName("<PrivateImplementationDetails>")]
public sealed class _PrivateImplementationDetails_ : Il2CppSystem.Object
{
	/// <summary>
	/// Explicit layout with no members gives a struct of exactly 25 bytes. The first static
	/// property copies a native field into one of these, so this size has to match that field.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 25), ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=25")]
	public struct ValueTypeNPrivateSealed0
	{
		static ValueTypeNPrivateSealed0()
		{
			Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed0>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=25");
		}
	}

	/// <summary>
	/// Works like the struct above, but is 70 bytes wide and used for the second field.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 70), ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=70")]
	public struct ValueTypeNPrivateSealed1
	{
		static ValueTypeNPrivateSealed1()
		{
			Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed1>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=70");
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr__41E0A018FCCA15D5FFAE378BE6F35FA95570E013BA8D2F22518D0EA8B0B05161;
	
	private static readonly IntPtr NativeFieldInfoPtr_E91BD5156686B45A18F4DA42F2ECD93A17AAB5886C6DEB71C5491F83169F7430;
	
	static _PrivateImplementationDetails_()
	{
		Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Shipmates.Scripts.Steam.dll", "", "<PrivateImplementationDetails>");
		// Field handles are found by name, with each name used exactly as the native class
		// declares it.
		_PrivateImplementationDetails_.NativeFieldInfoPtr__41E0A018FCCA15D5FFAE378BE6F35FA95570E013BA8D2F22518D0EA8B0B05161 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "41E0A018FCCA15D5FFAE378BE6F35FA95570E013BA8D2F22518D0EA8B0B05161");
		_PrivateImplementationDetails_.NativeFieldInfoPtr_E91BD5156686B45A18F4DA42F2ECD93A17AAB5886C6DEB71C5491F83169F7430 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "E91BD5156686B45A18F4DA42F2ECD93A17AAB5886C6DEB71C5491F83169F7430");
	}
	
	/// <param name="pointer">The pointer to the object in memory</param>
	public _PrivateImplementationDetails_(IntPtr pointer) : base(pointer)
	{
	}
	
	public static unsafe _PrivateImplementationDetails_.ValueTypeNPrivateSealed0 _41E0A018FCCA15D5FFAE378BE6F35FA95570E013BA8D2F22518D0EA8B0B05161
	{
		get
		{
			_PrivateImplementationDetails_.ValueTypeNPrivateSealed0 struct0;
			// Copies the static field's bytes into the local struct, so the returned value is a
			// snapshot that later native changes don't reach.
			IL2CPP.il2cpp_field_static_get_value(_PrivateImplementationDetails_.NativeFieldInfoPtr__41E0A018FCCA15D5FFAE378BE6F35FA95570E013BA8D2F22518D0EA8B0B05161, &struct0);
			return struct0;
		}
	}
	
	public static unsafe _PrivateImplementationDetails_.ValueTypeNPrivateSealed1 E91BD5156686B45A18F4DA42F2ECD93A17AAB5886C6DEB71C5491F83169F7430
	{
		get
		{
			_PrivateImplementationDetails_.ValueTypeNPrivateSealed1 struct0;
			// Copies into a 70-byte struct, the size declared for ValueTypeNPrivateSealed1.
			IL2CPP.il2cpp_field_static_get_value(_PrivateImplementationDetails_.NativeFieldInfoPtr_E91BD5156686B45A18F4DA42F2ECD93A17AAB5886C6DEB71C5491F83169F7430, &struct0);
			return struct0;
		}
	}
}
