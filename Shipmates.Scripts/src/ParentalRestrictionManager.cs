/*
 * Wraps the native ParentalRestrictionManager from Shipmates.Scripts.dll. A static Action<bool>
 * field holds the change handlers, and an instance byte field holds the restricted flag. Handlers
 * can be attached through the native add and remove methods or by replacing the field directly.
 * CurrentParentalRestricted asks the native static getter, while _currentParentalRestricted reads
 * one object's field from its memory offset.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Shipmate.Utils;
using System;
using System.Runtime.CompilerServices;

/// <summary>
/// Derives from SingletonBehaviour parameterized on itself; only the instance field needs an
/// object, everything else here is static.
/// </summary>
public class ParentalRestrictionManager : SingletonBehaviour<ParentalRestrictionManager>
{
	/// <summary>
	/// Field handles resolved by name in the static constructor; the event field is static, while
	/// the flag's handle is used only to get its offset.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_OnParentalRestrictionsChanged;
	private static readonly nint NativeFieldInfoPtr__currentParentalRestricted;
	private static readonly nint NativeMethodInfoPtr_add_OnParentalRestrictionsChanged_Public_Static_add_Void_Action_1_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_remove_OnParentalRestrictionsChanged_Public_Static_rem_Void_Action_1_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_get_CurrentParentalRestricted_Public_Static_get_Boolean_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
	public unsafe static Il2CppSystem.Action<bool> OnParentalRestrictionsChanged
	{
		get
		{
			IntPtr value = default(IntPtr);
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_OnParentalRestrictionsChanged, &value);
			// A zero pointer maps to null; otherwise Il2CppObjectPool returns a managed wrapper
			// for the native delegate.
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<bool>>(value);
		}
		set
		{
			// Writes the delegate's native pointer straight into the static field, replacing the
			// whole handler chain instead of going through add or remove.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_OnParentalRestrictionsChanged, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool _currentParentalRestricted
	{
		get
		{
			// Reads one byte at the object's native address plus the field offset; any non-zero
			// byte counts as true, so 0 gives false and 1 gives true.
			return *(byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentParentalRestricted)) != 0;
		}
		set
		{
			*(byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentParentalRestricted)) = (value ? ((byte)1) : ((byte)0));
		}
	}

	static ParentalRestrictionManager()
	{
		Il2CppClassPointerStore<ParentalRestrictionManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "ParentalRestrictionManager");
		// Runs the native class initializer before the static event field is read or written.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ParentalRestrictionManager>.NativeClassPtr);
		// Fields are found by name; methods below are found by metadata token.
		NativeFieldInfoPtr_OnParentalRestrictionsChanged = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParentalRestrictionManager>.NativeClassPtr, "OnParentalRestrictionsChanged");
		NativeFieldInfoPtr__currentParentalRestricted = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ParentalRestrictionManager>.NativeClassPtr, "_currentParentalRestricted");
		NativeMethodInfoPtr_add_OnParentalRestrictionsChanged_Public_Static_add_Void_Action_1_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParentalRestrictionManager>.NativeClassPtr, 100663325);
		NativeMethodInfoPtr_remove_OnParentalRestrictionsChanged_Public_Static_rem_Void_Action_1_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParentalRestrictionManager>.NativeClassPtr, 100663326);
		NativeMethodInfoPtr_get_CurrentParentalRestricted_Public_Static_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParentalRestrictionManager>.NativeClassPtr, 100663327);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParentalRestrictionManager>.NativeClassPtr, 100663328);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711828, XrefRangeEnd = 711836, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[SpecialName]
	public unsafe static void add_OnParentalRestrictionsChanged(Il2CppSystem.Action<bool> value)
	{
		// A one-slot argument array on the stack holds the delegate's native pointer as the
		// method's only parameter.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
		IntPtr exc = default(IntPtr);
		// Static native method, so the instance pointer is zero; the native add combines value
		// into the handler list.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_OnParentalRestrictionsChanged_Public_Static_add_Void_Action_1_Boolean_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711836, XrefRangeEnd = 711841, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[SpecialName]
	public unsafe static void remove_OnParentalRestrictionsChanged(Il2CppSystem.Action<bool> value)
	{
		// Same one-argument marshaling as the add method, passing the delegate to detach.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_OnParentalRestrictionsChanged_Public_Static_rem_Void_Action_1_Boolean_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe static bool CurrentParentalRestricted
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 711844, RefRangeEnd = 711846, XrefRangeStart = 711841, XrefRangeEnd = 711844, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = default(IntPtr);
			// Calls the native static getter rather than reading the _currentParentalRestricted
			// field, so no instance is needed.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CurrentParentalRestricted_Public_Static_get_Boolean_0, IntPtr.Zero, null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	[CallerCount(0)]
	public unsafe ParentalRestrictionManager()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ParentalRestrictionManager>.NativeClassPtr))
	{
		// Runs the native parameterless constructor on the object just allocated by the this(...)
		// chain.
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Binds to an existing native object without running any constructor.
	/// </summary>
	public ParentalRestrictionManager(IntPtr pointer)
		: base(pointer)
	{
	}
}
