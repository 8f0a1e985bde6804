/*
 * Wraps a native exception type that carries an ErrorUtils.ErrorType alongside its message. Here
 * it can only wrap an existing native exception, through the pointer constructor. The static
 * constructor resolves the class, the field handle that ErrorsTypes needs, and a constructor
 * handle.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common.Attributes;

public class LocalizedException : Il2CppSystem.Exception
{
	static LocalizedException()
	{
		Il2CppClassPointerStore<LocalizedException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "LocalizedException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LocalizedException>.NativeClassPtr);
		LocalizedException.NativeFieldInfoPtr_ErrorsTypes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LocalizedException>.NativeClassPtr, "ErrorsTypes");
		LocalizedException.NativeMethodInfoPtr__ctor_Public_Void_String_ErrorType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LocalizedException>.NativeClassPtr, 100663301);
	}

	public LocalizedException(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe ErrorUtils.ErrorType ErrorsTypes
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LocalizedException.NativeFieldInfoPtr_ErrorsTypes));
			// The enum value sits inline in the object, so it is read straight from the object's
			// address plus the field offset, with no null check or object lookup.
			return *(ErrorUtils.ErrorType*)intPtr;
		}
		set
		{
			// A value-type write like this one needs no GC write barrier, unlike a reference
			// field.
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LocalizedException.NativeFieldInfoPtr_ErrorsTypes));
			*(ErrorUtils.ErrorType*)intPtr = value;
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr_ErrorsTypes;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_ErrorType_0;
}
