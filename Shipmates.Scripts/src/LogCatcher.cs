/*
 * Exposes the native Unity MonoBehaviour LogCatcher to managed code. The Instance property runs
 * the native static getter and setter methods, while _Instance_k__BackingField reads and writes
 * the auto-property storage behind them directly, so both show the same reference. Awake,
 * OnDestroy and OrganizeLogFiles only invoke the native methods on the wrapped object. The
 * instance fields hold a log path string, an initialization flag, a list of pending (string,
 * string, LogType) tuples and a Regex. Native accesses through the handles that the static
 * constructor resolves, including handles for LogMessageReceived and DoLogMessage.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Text.RegularExpressions;
using UnityEngine;

public class LogCatcher : MonoBehaviour
{
    public static unsafe LogCatcher Instance
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 711999, XrefRangeEnd = 712000, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr intPtr;
            // A static method is invoked with IntPtr.Zero as its target and no argument array.
            global::System.IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(LogCatcher.NativeMethodInfoPtr_get_Instance_Public_Static_get_LogCatcher_0, IntPtr.Zero, null, out intPtr);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // A zero result becomes null. Otherwise the object pool maps the native pointer to a
            // LogCatcher wrapper.
            return (!(intPtr2 == IntPtr.Zero)) ? global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::LogCatcher>(intPtr2) : null;
        }
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 712002, RefRangeEnd = 712004, XrefRangeStart = 712000, XrefRangeEnd = 712002, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            IntPtr intPtr;
            // The native invoke expects an array of argument pointers, so a one-slot array on the
            // stack carries the single LogCatcher argument.
            IntPtr* intPtr2 = stackalloc IntPtr[1];
            *intPtr2 = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
            // The native setter is private, so this call is the only way the wrapper changes
            // Instance through the method. The backing-field property writes the same storage
            // directly.
            IL2CPP.il2cpp_runtime_invoke(LogCatcher.NativeMethodInfoPtr_set_Instance_Private_Static_set_Void_LogCatcher_0, IntPtr.Zero, (void**)intPtr2, out intPtr);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712004, XrefRangeEnd = 712045, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Awake()
    {
        // Fails when this wrapper holds no native object, because the call needs a real instance
        // pointer.
        System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Runs the native Awake with no arguments.
        IL2CPP.il2cpp_runtime_invoke(LogCatcher.NativeMethodInfoPtr_Awake_Protected_Void_0, intPtr, null, out IntPtr intPtr2);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr2);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712045, XrefRangeEnd = 712051, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnDestroy()
    {
        System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Runs the native OnDestroy with no arguments.
        IL2CPP.il2cpp_runtime_invoke(LogCatcher.NativeMethodInfoPtr_OnDestroy_Protected_Void_0, intPtr, null, out IntPtr intPtr2);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr2);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 712125, RefRangeEnd = 712126, XrefRangeStart = 712051, XrefRangeEnd = 712125, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OrganizeLogFiles()
    {
        System.IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Runs the native OrganizeLogFiles with no arguments and returns nothing. Its work stays
        // on the native side.
        IL2CPP.il2cpp_runtime_invoke(LogCatcher.NativeMethodInfoPtr_OrganizeLogFiles_Private_Void_0, intPtr, null, out IntPtr intPtr2);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr2);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712155, XrefRangeEnd = 712166, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe LogCatcher()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr))
    {
        // Runs the native parameterless constructor on the object that il2cpp_object_new just
        // allocated. Errors come back through intPtr and are rethrown on the next line.
        IL2CPP.il2cpp_runtime_invoke(LogCatcher.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr intPtr);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Wraps an existing native LogCatcher and runs no constructor.
    /// </summary>
    public LogCatcher(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Reads the auto-property backing field of Instance straight from class static storage,
    /// without calling the native getter. A zero pointer gives null.
    /// </summary>
    public static unsafe LogCatcher _Instance_k__BackingField
    {
        get
        {
            IntPtr intPtr;
            IL2CPP.il2cpp_field_static_get_value(LogCatcher.NativeFieldInfoPtr__Instance_k__BackingField, &intPtr);
            return (!(intPtr == IntPtr.Zero)) ? global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::LogCatcher>(intPtr) : null;
        }
        set
        {
            // Stores the object pointer as the new static value.
            IL2CPP.il2cpp_field_static_set_value(LogCatcher.NativeFieldInfoPtr__Instance_k__BackingField, (void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Read-only here. The static int is copied into a local whose address is passed to the
    /// runtime, and that copy is returned.
    /// </summary>
    public static unsafe int LOG_FILE_COUNT
    {
        get
        {
            int num;
            IL2CPP.il2cpp_field_static_get_value(LogCatcher.NativeFieldInfoPtr_LOG_FILE_COUNT, &num);
            return num;
        }
    }

    /// <summary>
    /// Static string, converted between native and managed form on every get and set.
    /// </summary>
    public static unsafe string LOG_FILE_TEMPLATE
    {
        get
        {
            IntPtr intPtr;
            IL2CPP.il2cpp_field_static_get_value(LogCatcher.NativeFieldInfoPtr_LOG_FILE_TEMPLATE, &intPtr);
            return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(intPtr);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(LogCatcher.NativeFieldInfoPtr_LOG_FILE_TEMPLATE, (void*)global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Like LOG_FILE_TEMPLATE, a static string converted on each access. A set replaces the native
    /// value for all readers.
    /// </summary>
    public static unsafe string LOG_FILE
    {
        get
        {
            IntPtr intPtr;
            IL2CPP.il2cpp_field_static_get_value(LogCatcher.NativeFieldInfoPtr_LOG_FILE, &intPtr);
            return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(intPtr);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(LogCatcher.NativeFieldInfoPtr_LOG_FILE, (void*)global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe string _logFilesPath
    {
        get
        {
            // The field address is the object pointer plus the runtime-reported offset of
            // _logFilesPath.
            IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(LogCatcher.NativeFieldInfoPtr__logFilesPath));
            return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A string reference is stored through the GC write barrier so the collector sees the
            // new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(LogCatcher.NativeFieldInfoPtr__logFilesPath)), global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// A bool is read and written as a raw byte at its offset. It is a value, not a reference, so
    /// no write barrier is needed.
    /// </summary>
    public unsafe bool _initializedProper
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(LogCatcher.NativeFieldInfoPtr__initializedProper));
            return *(bool*)intPtr;
        }
        set
        {
            *(bool*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(LogCatcher.NativeFieldInfoPtr__initializedProper)) = value;
        }
    }

    /// <summary>
    /// A native list of (string, string, LogType) tuples. The getter returns null when the field
    /// holds a zero pointer.
    /// </summary>
    public unsafe global::Il2CppSystem.Collections.Generic.List<global::Il2CppSystem.ValueTuple<string, string, global::UnityEngine.LogType>> _pendingLogs
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(LogCatcher.NativeFieldInfoPtr__pendingLogs));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            return (!(intPtr2 == IntPtr.Zero)) ? global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.List<global::Il2CppSystem.ValueTuple<string, string, global::UnityEngine.LogType>>>(intPtr2) : null;
        }
        set
        {
            IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The list reference is stored through the write barrier.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(LogCatcher.NativeFieldInfoPtr__pendingLogs)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Like _pendingLogs, the native Regex is read as a pointer and mapped through the object pool,
    /// or returned as null when zero.
    /// </summary>
    public unsafe Regex _regexp
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(LogCatcher.NativeFieldInfoPtr__regexp));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            return (!(intPtr2 == IntPtr.Zero)) ? global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Text.RegularExpressions.Regex>(intPtr2) : null;
        }
        set
        {
            IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The Regex reference is stored through the write barrier.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(LogCatcher.NativeFieldInfoPtr__regexp)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

	static LogCatcher()
	{
		// The class is located by assembly, empty namespace and name, and its class initializer is
		// run before any handle is taken from it.
		Il2CppClassPointerStore<LogCatcher>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "LogCatcher");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr);
		// The angle-bracketed name is the C# auto-property backing field of Instance.
		LogCatcher.NativeFieldInfoPtr__Instance_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, "<Instance>k__BackingField");
		LogCatcher.NativeFieldInfoPtr_LOG_FILE_COUNT = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, "LOG_FILE_COUNT");
		LogCatcher.NativeFieldInfoPtr_LOG_FILE_TEMPLATE = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, "LOG_FILE_TEMPLATE");
		LogCatcher.NativeFieldInfoPtr_LOG_FILE = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, "LOG_FILE");
		LogCatcher.NativeFieldInfoPtr__logFilesPath = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, "_logFilesPath");
		LogCatcher.NativeFieldInfoPtr__initializedProper = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, "_initializedProper");
		LogCatcher.NativeFieldInfoPtr__pendingLogs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, "_pendingLogs");
		LogCatcher.NativeFieldInfoPtr__regexp = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, "_regexp");
		// Method handles, including the getter and setter used by Instance, are found by metadata
		// token on the class pointer.
		LogCatcher.NativeMethodInfoPtr_get_Instance_Public_Static_get_LogCatcher_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, 100663361);
		LogCatcher.NativeMethodInfoPtr_set_Instance_Private_Static_set_Void_LogCatcher_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, 100663362);
		LogCatcher.NativeMethodInfoPtr_Awake_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, 100663363);
		LogCatcher.NativeMethodInfoPtr_OnDestroy_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, 100663364);
		LogCatcher.NativeMethodInfoPtr_OrganizeLogFiles_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, 100663365);
		// The LogMessageReceived and DoLogMessage handles each take (string, string, LogType) on
		// the native side.
		LogCatcher.NativeMethodInfoPtr_LogMessageReceived_Private_Void_String_String_LogType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, 100663366);
		LogCatcher.NativeMethodInfoPtr_DoLogMessage_Private_Void_String_String_LogType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, 100663367);
		LogCatcher.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LogCatcher>.NativeClassPtr, 100663368);
	}

	/// <summary>
	/// Handle of the static field that stores the LogCatcher singleton.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__Instance_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr_LOG_FILE_COUNT;

	private static readonly IntPtr NativeFieldInfoPtr_LOG_FILE_TEMPLATE;

	private static readonly IntPtr NativeFieldInfoPtr_LOG_FILE;

	private static readonly IntPtr NativeFieldInfoPtr__logFilesPath;

	/// <summary>
	/// Handle used to find the bool flag's offset in each instance.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__initializedProper;

	/// <summary>
	/// Handle used to find the offset of the pending-tuple list in each instance.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__pendingLogs;

	private static readonly IntPtr NativeFieldInfoPtr__regexp;

	/// <summary>
	/// Method handle invoked by the Instance getter with no target object.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Instance_Public_Static_get_LogCatcher_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Instance_Private_Static_set_Void_LogCatcher_0;

	private static readonly IntPtr NativeMethodInfoPtr_Awake_Protected_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Protected_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OrganizeLogFiles_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_LogMessageReceived_Private_Void_String_String_LogType_0;

	private static readonly IntPtr NativeMethodInfoPtr_DoLogMessage_Private_Void_String_String_LogType_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
