/*
 * Closes AbstractObjectSet over Texture2D, so the inherited setObjects holds a list of textures.
 * It resolves its own native class and constructor handle, so new Texture2DSet() allocates a
 * Texture2DSet instead of the generic base. It then runs the native constructor, reaching the base
 * only through its pointer constructor.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common.Attributes;
using UnityEngine;

public class Texture2DSet : AbstractObjectSet<Texture2D>
{
	static Texture2DSet()
	{
		Il2CppClassPointerStore<Texture2DSet>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "Texture2DSet");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Texture2DSet>.NativeClassPtr);
		Texture2DSet.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Texture2DSet>.NativeClassPtr, 100663298);
	}

	[CallerCount(0)]
	public unsafe Texture2DSet() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Texture2DSet>.NativeClassPtr))
	{
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(Texture2DSet.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	public Texture2DSet(IntPtr pointer) : base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
