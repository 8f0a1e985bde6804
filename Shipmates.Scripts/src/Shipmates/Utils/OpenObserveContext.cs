/*
 * Wraps three native serializable classes so managed code can reach their fields and methods. The
 * first is a context holding user, session, version, platform and stream-name strings plus an hour
 * and minute. The second is a log stream holding an index object and a daily entry count, and the
 * third is that index, which holds one string. Each static constructor registers its class, looks
 * up field handles by name and the native constructor by metadata token, and every property then
 * reads or writes through those handles.
 */
using System;
using Il2CppInterop.Runtime;

namespace Shipmates.Utils;

[Serializable]
public class OpenObserveContext : Il2CppSystem.Object
{
    /// <summary>
    /// Filled once by the static constructor and passed to NativeMembers, which turns each handle
    /// into an offset within this object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_userName;
    private static readonly nint NativeFieldInfoPtr_sessionId;
    private static readonly nint NativeFieldInfoPtr_gameVersion;
    private static readonly nint NativeFieldInfoPtr_platform;
    private static readonly nint NativeFieldInfoPtr_currentLogStreamName;
    private static readonly nint NativeFieldInfoPtr_hour;
    private static readonly nint NativeFieldInfoPtr_minute;
    private static readonly nint NativeMethodInfoPtr_ctor;

    /// <summary>
    /// Runs before the first instance is created, so the class pointer that the constructors below
    /// allocate from is already stored.
    /// </summary>
    static OpenObserveContext()
    {
        nint classPointer = NativeMembers.RegisterClass<OpenObserveContext>("OpenObserveContext");
        NativeFieldInfoPtr_userName = IL2CPP.GetIl2CppField(classPointer, "userName");
        NativeFieldInfoPtr_sessionId = IL2CPP.GetIl2CppField(classPointer, "sessionId");
        NativeFieldInfoPtr_gameVersion = IL2CPP.GetIl2CppField(classPointer, "gameVersion");
        NativeFieldInfoPtr_platform = IL2CPP.GetIl2CppField(classPointer, "platform");
        NativeFieldInfoPtr_currentLogStreamName = IL2CPP.GetIl2CppField(classPointer, "currentLogStreamName");
        NativeFieldInfoPtr_hour = IL2CPP.GetIl2CppField(classPointer, "hour");
        NativeFieldInfoPtr_minute = IL2CPP.GetIl2CppField(classPointer, "minute");
        NativeMethodInfoPtr_ctor = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663415);
    }

    /// <summary>
    /// The initializer only allocates the native object; the body then runs the native constructor
    /// on it, so its own setup takes effect before the wrapper is used.
    /// </summary>
    public unsafe OpenObserveContext() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OpenObserveContext>.NativeClassPtr))
    {
        NativeMembers.Invoke(NativeMethodInfoPtr_ctor, this, null);
    }

    public OpenObserveContext(nint pointer) : base(pointer)
    {
    }

    public string userName
    {
        // A read converts the native string the field points at into a managed string; a write
        // converts the value to a new native string and stores it with the write barrier.
        get => NativeMembers.GetString(this, NativeFieldInfoPtr_userName);
        set => NativeMembers.SetString(this, NativeFieldInfoPtr_userName, value);
    }

    public string sessionId
    {
        get => NativeMembers.GetString(this, NativeFieldInfoPtr_sessionId);
        set => NativeMembers.SetString(this, NativeFieldInfoPtr_sessionId, value);
    }

    public string gameVersion
    {
        get => NativeMembers.GetString(this, NativeFieldInfoPtr_gameVersion);
        set => NativeMembers.SetString(this, NativeFieldInfoPtr_gameVersion, value);
    }

    public string platform
    {
        get => NativeMembers.GetString(this, NativeFieldInfoPtr_platform);
        set => NativeMembers.SetString(this, NativeFieldInfoPtr_platform, value);
    }

    /// <summary>
    /// The stream that uploads go to.
    /// </summary>
    public string currentLogStreamName
    {
        get => NativeMembers.GetString(this, NativeFieldInfoPtr_currentLogStreamName);
        set => NativeMembers.SetString(this, NativeFieldInfoPtr_currentLogStreamName, value);
    }

    public unsafe int hour
    {
        // A plain int read and written in place at the field's address, with no write barrier
        // because it holds no reference.
        get => *(int*)NativeMembers.FieldAddress(this, NativeFieldInfoPtr_hour);
        set => *(int*)NativeMembers.FieldAddress(this, NativeFieldInfoPtr_hour) = value;
    }

    public unsafe int minute
    {
        get => *(int*)NativeMembers.FieldAddress(this, NativeFieldInfoPtr_minute);
        set => *(int*)NativeMembers.FieldAddress(this, NativeFieldInfoPtr_minute) = value;
    }
}

[Serializable]
public class OpenObserveLogStream : Il2CppSystem.Object
{
    private static readonly nint NativeFieldInfoPtr_index;
    private static readonly nint NativeFieldInfoPtr__logEntriesAddedToday;
    private static readonly nint NativeMethodInfoPtr_ctor;
    private static readonly nint NativeMethodInfoPtr_SaveStreamData;

    static OpenObserveLogStream()
    {
        nint classPointer = NativeMembers.RegisterClass<OpenObserveLogStream>("OpenObserveLogStream");
        NativeFieldInfoPtr_index = IL2CPP.GetIl2CppField(classPointer, "index");
        NativeFieldInfoPtr__logEntriesAddedToday = IL2CPP.GetIl2CppField(classPointer, "_logEntriesAddedToday");
        // The constructor found by this token takes one string argument, matching the managed
        // constructor below.
        NativeMethodInfoPtr_ctor = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663416);
        // No metadata token is known for SaveStreamData, so it is found by name.
        NativeMethodInfoPtr_SaveStreamData = IL2CPP.GetIl2CppMethod(classPointer, false, "SaveStreamData", "System.Void");
    }

    /// <summary>
    /// The native constructor takes one string, so a one-slot argument array on the stack holds the
    /// converted native string pointer.
    /// </summary>
    public unsafe OpenObserveLogStream(string passedIndex) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OpenObserveLogStream>.NativeClassPtr))
    {
        nint* arguments = stackalloc nint[1];
        arguments[0] = IL2CPP.ManagedStringToIl2Cpp(passedIndex);
        NativeMembers.Invoke(NativeMethodInfoPtr_ctor, this, (void**)arguments);
    }

    /// <summary>
    /// Wraps an existing native log stream; the native constructor is not run, so its fields keep
    /// whatever values they already hold.
    /// </summary>
    public OpenObserveLogStream(nint pointer) : base(pointer)
    {
    }

    public OpenObserveLogIndex index
    {
        // Returns null when the native field holds no index object.
        get => NativeMembers.GetObject<OpenObserveLogIndex>(this, NativeFieldInfoPtr_index);
        set => NativeMembers.SetObject(this, NativeFieldInfoPtr_index, value);
    }

    public unsafe int _logEntriesAddedToday
    {
        // Counter stored as a plain int in the native object, read and written directly at its
        // address.
        get => *(int*)NativeMembers.FieldAddress(this, NativeFieldInfoPtr__logEntriesAddedToday);
        set => *(int*)NativeMembers.FieldAddress(this, NativeFieldInfoPtr__logEntriesAddedToday) = value;
    }

    public unsafe void SaveStreamData()
    {
        // The method takes no arguments, so a null argument array is passed.
        NativeMembers.Invoke(NativeMethodInfoPtr_SaveStreamData, this, null);
    }
}

[Serializable]
public class OpenObserveLogIndex : Il2CppSystem.Object
{
    private static readonly nint NativeFieldInfoPtr__index;
    private static readonly nint NativeMethodInfoPtr_ctor;

    static OpenObserveLogIndex()
    {
        nint classPointer = NativeMembers.RegisterClass<OpenObserveLogIndex>("OpenObserveLogIndex");
        NativeFieldInfoPtr__index = IL2CPP.GetIl2CppField(classPointer, "_index");
        NativeMethodInfoPtr_ctor = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663417);
    }

    /// <summary>
    /// Allocates a native index and runs its parameterless native constructor on it.
    /// </summary>
    public unsafe OpenObserveLogIndex() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OpenObserveLogIndex>.NativeClassPtr))
    {
        NativeMembers.Invoke(NativeMethodInfoPtr_ctor, this, null);
    }

    public OpenObserveLogIndex(nint pointer) : base(pointer)
    {
    }

    public string _index
    {
        // Stored as a native string reference, handled the same way as the context's string
        // fields.
        get => NativeMembers.GetString(this, NativeFieldInfoPtr__index);
        set => NativeMembers.SetString(this, NativeFieldInfoPtr__index, value);
    }
}
