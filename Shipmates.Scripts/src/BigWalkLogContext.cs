/*
 * Exposes the native IL2CPP class BigWalkLogContext, a subclass of OpenObserveContext, to managed
 * code. Every member reaches the native object or its class statics through field and method
 * handles that the static constructor resolves once. The three NETWORKMODE_* statics and the
 * per-instance networkMode and onlineFriendCode are strings, so each get builds a new managed
 * string and each set allocates a native string. Because the handles live in a static constructor,
 * they are resolved before any member runs.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Shipmates.Utils;

[Serializable]
public class BigWalkLogContext : OpenObserveContext
{
    /// <summary>
    /// Allocates a blank native object, hands its pointer to the wrapping constructor, and then
    /// runs the native parameterless constructor on it. The order matters because the native
    /// constructor needs an existing object pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712166, XrefRangeEnd = 712168, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe BigWalkLogContext()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BigWalkLogContext>.NativeClassPtr))
    {
        // A native exception comes back through the out pointer rather than unwinding. The next
        // line turns it into a managed throw.
        IL2CPP.il2cpp_runtime_invoke(BigWalkLogContext.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr intPtr);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Wraps a native object that already exists and runs no native constructor, so the fields keep
    /// whatever values the native side holds.
    /// </summary>
    public BigWalkLogContext(IntPtr pointer)
        : base(pointer)
    {
    }

    public static unsafe string NETWORKMODE_NONE
    {
        get
        {
            IntPtr intPtr;
            // Copies the static field's native string pointer into the local, which is then
            // converted to a managed string.
            IL2CPP.il2cpp_field_static_get_value(BigWalkLogContext.NativeFieldInfoPtr_NETWORKMODE_NONE, &intPtr);
            return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(intPtr);
        }
        set
        {
            // Writes a freshly allocated native string into the class-wide static, so native code
            // reading this field sees the new value too.
            IL2CPP.il2cpp_field_static_set_value(BigWalkLogContext.NativeFieldInfoPtr_NETWORKMODE_NONE, (void*)global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public static unsafe string NETWORKMODE_HOST
    {
        get
        {
            IntPtr intPtr;
            IL2CPP.il2cpp_field_static_get_value(BigWalkLogContext.NativeFieldInfoPtr_NETWORKMODE_HOST, &intPtr);
            return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(intPtr);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(BigWalkLogContext.NativeFieldInfoPtr_NETWORKMODE_HOST, (void*)global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public static unsafe string NETWORKMODE_CLIENT
    {
        get
        {
            IntPtr intPtr;
            IL2CPP.il2cpp_field_static_get_value(BigWalkLogContext.NativeFieldInfoPtr_NETWORKMODE_CLIENT, &intPtr);
            return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(intPtr);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(BigWalkLogContext.NativeFieldInfoPtr_NETWORKMODE_CLIENT, (void*)global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe string networkMode
    {
        get
        {
            // The field address is computed as the object pointer plus the field offset that the
            // runtime reports for this handle.
            IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(BigWalkLogContext.NativeFieldInfoPtr_networkMode));
            return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A reference-typed field is stored through the GC write barrier rather than a raw
            // pointer write, so the collector tracks the new string.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(BigWalkLogContext.NativeFieldInfoPtr_networkMode)), global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe string onlineFriendCode
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(BigWalkLogContext.NativeFieldInfoPtr_onlineFriendCode));
            return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(BigWalkLogContext.NativeFieldInfoPtr_onlineFriendCode)), global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

	/// <summary>
	/// The class pointer must be found and its class initialized before any field or method handle
	/// is looked up on it, and before static field values are read.
	/// </summary>
	static BigWalkLogContext()
	{
		Il2CppClassPointerStore<BigWalkLogContext>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "BigWalkLogContext");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BigWalkLogContext>.NativeClassPtr);
		// Field handles are looked up by the exact native field name.
		BigWalkLogContext.NativeFieldInfoPtr_NETWORKMODE_NONE = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BigWalkLogContext>.NativeClassPtr, "NETWORKMODE_NONE");
		BigWalkLogContext.NativeFieldInfoPtr_NETWORKMODE_HOST = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BigWalkLogContext>.NativeClassPtr, "NETWORKMODE_HOST");
		BigWalkLogContext.NativeFieldInfoPtr_NETWORKMODE_CLIENT = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BigWalkLogContext>.NativeClassPtr, "NETWORKMODE_CLIENT");
		BigWalkLogContext.NativeFieldInfoPtr_networkMode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BigWalkLogContext>.NativeClassPtr, "networkMode");
		BigWalkLogContext.NativeFieldInfoPtr_onlineFriendCode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BigWalkLogContext>.NativeClassPtr, "onlineFriendCode");
		// The constructor is found by metadata token, not by name.
		BigWalkLogContext.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BigWalkLogContext>.NativeClassPtr, 100663369);
	}

	/// <summary>
	/// Static field handle backing NETWORKMODE_NONE; the NETWORKMODE_HOST and NETWORKMODE_CLIENT
	/// handles work the same way.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_NETWORKMODE_NONE;

	private static readonly IntPtr NativeFieldInfoPtr_NETWORKMODE_HOST;

	private static readonly IntPtr NativeFieldInfoPtr_NETWORKMODE_CLIENT;

	/// <summary>
	/// Instance field handle; its offset is added to each object's pointer at every access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_networkMode;

	private static readonly IntPtr NativeFieldInfoPtr_onlineFriendCode;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
