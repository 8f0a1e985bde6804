/*
 * Wraps a native MonoBehaviour that exposes nothing beyond construction. The static constructor
 * resolves the native class and its constructor handle. new SubmissionBuildDestroy() allocates a
 * native object and runs that constructor, while the pointer constructor only wraps an object that
 * already exists.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common.Attributes;
using UnityEngine;

public class SubmissionBuildDestroy : MonoBehaviour
{
	static SubmissionBuildDestroy()
	{
		Il2CppClassPointerStore<SubmissionBuildDestroy>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "SubmissionBuildDestroy");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SubmissionBuildDestroy>.NativeClassPtr);
		SubmissionBuildDestroy.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SubmissionBuildDestroy>.NativeClassPtr, 100663302);
	}

	[CallerCount(0)]
	public unsafe SubmissionBuildDestroy() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SubmissionBuildDestroy>.NativeClassPtr))
	{
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(SubmissionBuildDestroy.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		// Rethrows any exception from the native constructor as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	public SubmissionBuildDestroy(IntPtr pointer) : base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
