/*
 * Wraps a native generic ScriptableObject holding a list of Unity objects of type T, so managed
 * code can create it and read or replace that list. The static constructor resolves the closed
 * native class for each T, then the field and constructor handles. The constructor and the
 * setObjects property both need these handles, and C# runs the static constructor before either is
 * used.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;
using Il2CppSystem.Collections.Generic;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;
using UnityEngine;

public class AbstractObjectSet<T> : ScriptableObject where T : UnityEngine.Object
{
	static AbstractObjectSet()
	{
		// Builds the closed type by making the open native class generic over T's native type, so
		// T's class pointer must already be registered; the result's type handle becomes this
		// class pointer.
		Il2CppClassPointerStore<AbstractObjectSet<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "AbstractObjectSet`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
		})).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbstractObjectSet<T>>.NativeClassPtr);
		AbstractObjectSet<T>.NativeFieldInfoPtr_setObjects = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AbstractObjectSet<T>>.NativeClassPtr, "setObjects");
		AbstractObjectSet<T>.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbstractObjectSet<T>>.NativeClassPtr, 100663297);
	}

	[CallerCount(0)]
	public unsafe AbstractObjectSet() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AbstractObjectSet<T>>.NativeClassPtr))
	{
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(AbstractObjectSet<T>.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	public AbstractObjectSet(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe List<T> setObjects
	{
		get
		{
			// Finds the field by adding its native offset to the object's address, then reads the
			// raw reference stored there.
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AbstractObjectSet<T>.NativeFieldInfoPtr_setObjects));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			List<T> result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<List<T>>(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier rather than a plain pointer write, so the native
			// collector tracks the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(AbstractObjectSet<T>.NativeFieldInfoPtr_setObjects)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr_setObjects;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
