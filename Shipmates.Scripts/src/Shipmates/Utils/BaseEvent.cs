/*
 * Wraps a native BaseEvent object that has no fields; the static constructor registers the class
 * and finds its constructor, which each new instance runs after allocation.
 */
using System;
using Il2CppInterop.Runtime;

namespace Shipmates.Utils;

public class BaseEvent : Il2CppSystem.Object
{
    private static readonly nint NativeMethodInfoPtr_ctor;

    static BaseEvent()
    {
        nint classPointer = NativeMembers.RegisterClass<BaseEvent>("BaseEvent");
        NativeMethodInfoPtr_ctor = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663421);
    }

    public unsafe BaseEvent() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BaseEvent>.NativeClassPtr))
    {
        NativeMembers.Invoke(NativeMethodInfoPtr_ctor, this, null);
    }

    /// <summary>
    /// Wraps a native object that already exists, without running its native constructor again.
    /// </summary>
    public BaseEvent(nint pointer) : base(pointer)
    {
    }
}
