/*
 * Gives managed code access to a native IL2CPP object that keeps sets of blocked user IDs. Each
 * member does one of two things: it reads or writes a native field at the offset reported at run
 * time, or it calls a native method through il2cpp_runtime_invoke and then rethrows any exception
 * the call reports. The static constructor fills the shared static handles (the class pointer, the
 * field infos and the method infos), and every other member reads them, so it must finish before
 * anything else here is used. Three ulong hash sets are instance fields, two Action delegates are
 * static fields with their own add and remove methods, and RefreshBlockedList starts an async
 * routine whose native state machine is exposed by the nested type.
 */
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Epic.OnlineServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Runtime.CompilerServices;
using Shipmate.Utils;

namespace Shipmates.Scripts;

/// <summary>
/// Each instance stands for one native object, and this class declares no instance fields of its
/// own. Every property access therefore reads or writes native memory at the moment of the call,
/// and a value read earlier can be out of date.
/// </summary>
public class PlayerBlockListManager : SingletonBehaviour<PlayerBlockListManager>
{
    /// <summary>
    /// Wraps a native object that already exists at the given address. This body passes the pointer
    /// to the base and runs no native constructor, which is why the parameterless constructor below
    /// allocates first and then routes through here.
    /// </summary>
    public PlayerBlockListManager(nint pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Static delegate field read straight from native storage, so subscribers added on the native
    /// side show up here, and writes are seen by native code.
    /// </summary>
    public static unsafe Il2CppSystem.Action LocalBlockedUserListChanged
    {
        get
        {
            nint returnValue;
            // The native call writes the field's pointer value into returnValue through its
            // address; a zero result means the field holds no delegate.
            IL2CPP.il2cpp_field_static_get_value(PlayerBlockListManager.NativeFieldInfoPtr_LocalBlockedUserListChanged, &returnValue);
            // Il2CppObjectPool.Get supplies a managed wrapper only for a non-zero pointer; zero
            // becomes null.
            return returnValue != 0 ? Il2CppObjectPool.Get<Il2CppSystem.Action>(returnValue) : null;
        }
        set
        {
            // Overwrites the whole delegate field and so replaces every current subscriber, unlike
            // the add_ and remove_ methods, which go through native accessors. The non-NotNull
            // conversion is used here, so null may be assigned.
            IL2CPP.il2cpp_field_static_set_value(PlayerBlockListManager.NativeFieldInfoPtr_LocalBlockedUserListChanged, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Runs the native add accessor for the static delegate; because the method is static,
    /// nint.Zero is passed as the instance pointer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711850, XrefRangeEnd = 711857, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void add_LocalBlockedUserListChanged(Il2CppSystem.Action value)
    {
        // il2cpp_runtime_invoke takes an array of argument pointers. Its single slot here holds
        // the delegate's native pointer and lives on the stack only for this call.
        nint* args = stackalloc nint[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(value);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_LocalBlockedUserListChanged_Public_Static_add_Void_Action_0, nint.Zero, (void**)args, out var __exception);
        // Turns a native exception reported through __exception into a managed throw; without this
        // step a native failure would go unnoticed.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Counterpart of add_LocalBlockedUserListChanged: it runs the native remove accessor with the
    /// same one-slot argument layout and a null instance.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711857, XrefRangeEnd = 711862, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void remove_LocalBlockedUserListChanged(Il2CppSystem.Action value)
    {
        nint* args = stackalloc nint[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(value);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_LocalBlockedUserListChanged_Public_Static_rem_Void_Action_0, nint.Zero, (void**)args, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Second static delegate field, handled just like LocalBlockedUserListChanged but through its
    /// own field handle, so the two sets of subscribers stay apart.
    /// </summary>
    public static unsafe Il2CppSystem.Action BlockedUserListChanged
    {
        get
        {
            nint returnValue;
            IL2CPP.il2cpp_field_static_get_value(PlayerBlockListManager.NativeFieldInfoPtr_BlockedUserListChanged, &returnValue);
            return returnValue != 0 ? Il2CppObjectPool.Get<Il2CppSystem.Action>(returnValue) : null;
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(PlayerBlockListManager.NativeFieldInfoPtr_BlockedUserListChanged, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Native add accessor for BlockedUserListChanged, called statically with the delegate as its
    /// one argument.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711862, XrefRangeEnd = 711869, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void add_BlockedUserListChanged(Il2CppSystem.Action value)
    {
        nint* args = stackalloc nint[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(value);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_BlockedUserListChanged_Public_Static_add_Void_Action_0, nint.Zero, (void**)args, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Native remove accessor for BlockedUserListChanged, laid out the same way as the add method.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711869, XrefRangeEnd = 711874, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void remove_BlockedUserListChanged(Il2CppSystem.Action value)
    {
        nint* args = stackalloc nint[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(value);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_BlockedUserListChanged_Public_Static_rem_Void_Action_0, nint.Zero, (void**)args, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Forwards to the native OnEnable on this object. It takes no arguments, so the argument
    /// pointer is null.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711874, XrefRangeEnd = 711879, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnEnable()
    {
        // The NotNull conversion is used for the instance pointer because an instance method needs
        // a real native object to run on.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Forwards to the native OnDisable on this object, with no arguments, and rethrows any native
    /// exception.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711879, XrefRangeEnd = 711884, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnDisable()
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDisable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Reads and writes the instance field directly and skips any native property logic;
    /// BlockedUsersList is the accessor that runs native code instead.
    /// </summary>
    public unsafe HashSet<ulong> blockedUsersList
    {
        get
        {
            // The field address is the object's base address plus the offset that native metadata
            // reports for this field. The offset is fetched on every access, not cached.
            nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_blockedUsersList));
            // The field holds a reference, so the value stored at that address is itself the
            // pointer to the native set.
            nint intPtr = *(nint*)fieldAddress;
            return (intPtr == 0) ? null : Il2CppObjectPool.Get<HashSet<ulong>>(intPtr);
        }
        set
        {
            nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier instead of a raw pointer write, so the
            // native collector records the new reference held by this object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_blockedUsersList)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same direct field access as blockedUsersList, for a second, separate set of ulong IDs.
    /// </summary>
    public unsafe HashSet<ulong> counterBlockedUsersList
    {
        get
        {
            nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_counterBlockedUsersList));
            nint intPtr = *(nint*)fieldAddress;
            return (intPtr == 0) ? null : Il2CppObjectPool.Get<HashSet<ulong>>(intPtr);
        }
        set
        {
            nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_counterBlockedUsersList)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same direct field access again, for a third set; a zero pointer reads as null and null may
    /// be written.
    /// </summary>
    public unsafe HashSet<ulong> fullBlockedUsersList
    {
        get
        {
            nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fullBlockedUsersList));
            nint intPtr = *(nint*)fieldAddress;
            return (intPtr == 0) ? null : Il2CppObjectPool.Get<HashSet<ulong>>(intPtr);
        }
        set
        {
            nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fullBlockedUsersList)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Starts the native async routine and returns its UniTaskVoid. The native call hands back a
    /// boxed struct rather than a pointer to use directly.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 711887, RefRangeEnd = 711889, XrefRangeStart = 711886, XrefRangeEnd = 711887, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UniTaskVoid RefreshBlockedList()
    {
        nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RefreshBlockedList_Private_UniTaskVoid_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // il2cpp_object_unbox gives the address of the struct data inside the box; dereferencing
        // it as UniTaskVoid reads that data into a managed struct value.
        return *(UniTaskVoid*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Runs the native LogBlockList on this object with no arguments and rethrows any native
    /// exception.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 711913, RefRangeEnd = 711914, XrefRangeStart = 711898, XrefRangeEnd = 711913, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void LogBlockList()
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LogBlockList_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Runs the native RefreshFullBlockList on this object. It takes no arguments and returns
    /// nothing, so any change must be read back through the properties.
    /// </summary>
    [CallerCount(4)]
    [CachedScanResults(RefRangeStart = 711921, RefRangeEnd = 711925, XrefRangeStart = 711914, XrefRangeEnd = 711921, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void RefreshFullBlockList()
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RefreshFullBlockList_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Read-only property that calls the native getter method instead of reading a field, so it
    /// returns whatever that getter produces. blockedUsersList, by contrast, reads the stored
    /// field.
    /// </summary>
    public unsafe HashSet<ulong> BlockedUsersList
    {
        [CallerCount(9)]
        [CachedScanResults(RefRangeStart = 15190, RefRangeEnd = 15199, XrefRangeStart = 15190, XrefRangeEnd = 15199, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_BlockedUsersList_Public_get_HashSet_1_UInt64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var __exception);
            Il2CppException.RaiseExceptionIfNecessary(__exception);
            // A zero return becomes null, matching the field-backed properties.
            return (intPtr == 0) ? null : Il2CppObjectPool.Get<HashSet<ulong>>(intPtr);
        }
    }

    /// <summary>
    /// Creates a new native object in two steps: il2cpp_object_new only allocates it, so the native
    /// constructor is then run on the fresh instance before the wrapper is used.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711931, XrefRangeEnd = 711940, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe PlayerBlockListManager() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }

    /// <summary>
    /// Field handles are resolved once by name in the static constructor; the properties pass them
    /// to the il2cpp_field calls that locate storage.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_LocalBlockedUserListChanged;

    private static readonly nint NativeFieldInfoPtr_BlockedUserListChanged;

    private static readonly nint NativeFieldInfoPtr_blockedUsersList;

    private static readonly nint NativeFieldInfoPtr_counterBlockedUsersList;

    private static readonly nint NativeFieldInfoPtr_fullBlockedUsersList;

    /// <summary>
    /// Method handles are resolved once by token in the static constructor and passed to
    /// il2cpp_runtime_invoke by the wrapper methods.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_add_LocalBlockedUserListChanged_Public_Static_add_Void_Action_0;

    private static readonly nint NativeMethodInfoPtr_remove_LocalBlockedUserListChanged_Public_Static_rem_Void_Action_0;

    private static readonly nint NativeMethodInfoPtr_add_BlockedUserListChanged_Public_Static_add_Void_Action_0;

    private static readonly nint NativeMethodInfoPtr_remove_BlockedUserListChanged_Public_Static_rem_Void_Action_0;

    private static readonly nint NativeMethodInfoPtr_OnEnable_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr_OnDisable_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr_OnSceneLoaded_Private_Void_Scene_LoadSceneMode_0;

    private static readonly nint NativeMethodInfoPtr_OnApplicationFocus_Private_Void_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_RefreshBlockedList_Private_UniTaskVoid_0;

    private static readonly nint NativeMethodInfoPtr_AddCounterBlockedUser_Public_Void_UInt64_0;

    private static readonly nint NativeMethodInfoPtr_RemoveCounterBlockedUser_Public_Void_UInt64_0;

    private static readonly nint NativeMethodInfoPtr_LogBlockList_Public_Void_0;

    private static readonly nint NativeMethodInfoPtr_RefreshFullBlockList_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr_IsUserLocallyBlocked_Public_Boolean_UInt64_0;

    private static readonly nint NativeMethodInfoPtr_IsUserBlocked_Public_Boolean_UInt64_0;

    private static readonly nint NativeMethodInfoPtr_get_BlockedUsersList_Public_get_HashSet_1_UInt64_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Resolves the native class from its assembly and type name, runs its native static
    /// initialisation, then looks up each field by name and each method by token. The class pointer
    /// is stored first because every lookup below, and the nested type's lookup, reads it.
    /// </summary>
    static PlayerBlockListManager()
    {
        Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "PlayerBlockListManager");
        // Runs the native class's static initialisation before any static field is read through
        // the handles, so the delegate fields hold their initial values.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr);
        PlayerBlockListManager.NativeFieldInfoPtr_LocalBlockedUserListChanged = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, "LocalBlockedUserListChanged");
        PlayerBlockListManager.NativeFieldInfoPtr_BlockedUserListChanged = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, "BlockedUserListChanged");
        PlayerBlockListManager.NativeFieldInfoPtr_blockedUsersList = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, "blockedUsersList");
        PlayerBlockListManager.NativeFieldInfoPtr_counterBlockedUsersList = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, "counterBlockedUsersList");
        PlayerBlockListManager.NativeFieldInfoPtr_fullBlockedUsersList = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, "fullBlockedUsersList");
        // Methods are found by token rather than by name, so each handle points at one exact
        // method even where names could clash.
        PlayerBlockListManager.NativeMethodInfoPtr_add_LocalBlockedUserListChanged_Public_Static_add_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663329);
        PlayerBlockListManager.NativeMethodInfoPtr_remove_LocalBlockedUserListChanged_Public_Static_rem_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663330);
        PlayerBlockListManager.NativeMethodInfoPtr_add_BlockedUserListChanged_Public_Static_add_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663331);
        PlayerBlockListManager.NativeMethodInfoPtr_remove_BlockedUserListChanged_Public_Static_rem_Void_Action_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663332);
        PlayerBlockListManager.NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663333);
        PlayerBlockListManager.NativeMethodInfoPtr_OnDisable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663334);
        PlayerBlockListManager.NativeMethodInfoPtr_OnSceneLoaded_Private_Void_Scene_LoadSceneMode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663335);
        PlayerBlockListManager.NativeMethodInfoPtr_OnApplicationFocus_Private_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663336);
        PlayerBlockListManager.NativeMethodInfoPtr_RefreshBlockedList_Private_UniTaskVoid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663337);
        PlayerBlockListManager.NativeMethodInfoPtr_AddCounterBlockedUser_Public_Void_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663338);
        PlayerBlockListManager.NativeMethodInfoPtr_RemoveCounterBlockedUser_Public_Void_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663339);
        PlayerBlockListManager.NativeMethodInfoPtr_LogBlockList_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663340);
        PlayerBlockListManager.NativeMethodInfoPtr_RefreshFullBlockList_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663341);
        PlayerBlockListManager.NativeMethodInfoPtr_IsUserLocallyBlocked_Public_Boolean_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663342);
        PlayerBlockListManager.NativeMethodInfoPtr_IsUserBlocked_Public_Boolean_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663343);
        PlayerBlockListManager.NativeMethodInfoPtr_get_BlockedUsersList_Public_get_HashSet_1_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663344);
        PlayerBlockListManager.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, 100663345);
    }

    /// <summary>
    /// Exposes the native state machine behind RefreshBlockedList. On the native side it is a value
    /// type, so its instance methods are called on the unboxed data address.
    /// </summary>
    [ObfuscatedName("PlayerBlockListManager+<RefreshBlockedList>d__13")]
    public sealed class _RefreshBlockedList_d__13 : Il2CppSystem.ValueType
    {
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 711848, RefRangeEnd = 711850, XrefRangeStart = 711846, XrefRangeEnd = 711848, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void MoveNext()
        {
            // Native instance methods on a value type take a pointer to the struct data, not to
            // the box, so the object pointer is unboxed before the call.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out var __exception);
            Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        [CallerCount(0)]
        public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
        {
            // One argument slot holds the native pointer of the state machine being passed in; a
            // null wrapper is allowed by the non-NotNull conversion.
            nint* ptr = stackalloc nint[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, out var __exception);
            Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        /// <summary>
        /// Wraps an existing native box of the state machine at the given address.
        /// </summary>
        public _RefreshBlockedList_d__13(nint pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Allocates a new native box of the state machine type; no native constructor is called
        /// here.
        /// </summary>
        public _RefreshBlockedList_d__13() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<_RefreshBlockedList_d__13>.NativeClassPtr))
        {
        }

        /// <summary>
        /// The state field is an int, so it is read and written as a raw int at its offset with no
        /// write barrier, which only reference fields need.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerBlockListManager._RefreshBlockedList_d__13.NativeFieldInfoPtr___1__state));
            }
            set
            {
                *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerBlockListManager._RefreshBlockedList_d__13.NativeFieldInfoPtr___1__state)) = value;
            }
        }

        public unsafe AsyncUniTaskVoidMethodBuilder __t__builder
        {
            get
            {
                // The builder field is a struct stored inline, so its address is the box base plus
                // the field offset.
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerBlockListManager._RefreshBlockedList_d__13.NativeFieldInfoPtr___t__builder));
                // The struct bytes at that address are boxed into a new native object and then
                // wrapped. The property has no setter, so the field itself cannot be replaced from
                // here.
                return new AsyncUniTaskVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskVoidMethodBuilder>.NativeClassPtr, fieldAddress));
            }
        }

        /// <summary>
        /// Back reference to the PlayerBlockListManager the routine runs on. It is stored as an
        /// object reference, so zero reads as null.
        /// </summary>
        public unsafe PlayerBlockListManager __4__this
        {
            get
            {
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerBlockListManager._RefreshBlockedList_d__13.NativeFieldInfoPtr___4__this));
                nint intPtr = *(nint*)fieldAddress;
                return (intPtr == 0) ? null : Il2CppObjectPool.Get<PlayerBlockListManager>(intPtr);
            }
            set
            {
                nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Writes go through the GC write barrier because the field holds an object
                // reference, just as in the outer class's set fields.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(PlayerBlockListManager._RefreshBlockedList_d__13.NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        private static readonly nint NativeFieldInfoPtr___1__state;

        private static readonly nint NativeFieldInfoPtr___t__builder;

        private static readonly nint NativeFieldInfoPtr___4__this;

        private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

        /// <summary>
        /// Finds the nested native type through the outer class pointer, so that pointer must
        /// already be set. It then initialises the type and resolves its fields and methods the
        /// same way the outer class does.
        /// </summary>
        static _RefreshBlockedList_d__13()
        {
            Il2CppClassPointerStore<_RefreshBlockedList_d__13>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PlayerBlockListManager>.NativeClassPtr, "<RefreshBlockedList>d__13");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_RefreshBlockedList_d__13>.NativeClassPtr);
            // The native field names contain angle brackets, which C# identifiers cannot, so the
            // properties use different names while these lookups use the native ones.
            PlayerBlockListManager._RefreshBlockedList_d__13.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RefreshBlockedList_d__13>.NativeClassPtr, "<>1__state");
            PlayerBlockListManager._RefreshBlockedList_d__13.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RefreshBlockedList_d__13>.NativeClassPtr, "<>t__builder");
            PlayerBlockListManager._RefreshBlockedList_d__13.NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_RefreshBlockedList_d__13>.NativeClassPtr, "<>4__this");
            // MoveNext and SetStateMachine handles are resolved against the nested type's class
            // pointer, not the outer one.
            PlayerBlockListManager._RefreshBlockedList_d__13.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_RefreshBlockedList_d__13>.NativeClassPtr, 100663346);
            PlayerBlockListManager._RefreshBlockedList_d__13.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_RefreshBlockedList_d__13>.NativeClassPtr, 100663347);
        }
    }
}
