/*
 * Wraps a native IL2CPP attribute class that holds one string, Label, so managed code can create
 * it and read or write that string. The static constructor looks up the class, its Label field and
 * its string constructor once. The constructor and the Label property then use those handles to
 * allocate, construct and access the native object.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;

public class FunctionButtonAttribute : PropertyAttribute
{
	private static readonly IntPtr NativeFieldInfoPtr_Label;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	static FunctionButtonAttribute()
	{
		// The class is found by assembly file, empty namespace and type name, and must be resolved
		// before any constructor runs, since allocation uses this pointer.
		Il2CppClassPointerStore<FunctionButtonAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "FunctionButtonAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FunctionButtonAttribute>.NativeClassPtr);
		NativeFieldInfoPtr_Label = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FunctionButtonAttribute>.NativeClassPtr, "Label");
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FunctionButtonAttribute>.NativeClassPtr, 100663348);
	}

	[CallerCount(0)]
	public unsafe FunctionButtonAttribute(string label = null)
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FunctionButtonAttribute>.NativeClassPtr))
	{
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(label);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe FunctionButtonAttribute(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe string Label
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Label)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier so the collector sees the new string reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Label)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}
}
