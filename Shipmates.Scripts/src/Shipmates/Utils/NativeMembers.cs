/*
 * Shared helpers for the wrapper classes: a field handle yields an offset that is added to the
 * owner's native address, reference fields are stored through the garbage collector's write
 * barrier, and native calls go through the runtime with any native exception rethrown.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Shipmates.Utils;

internal static unsafe class NativeMembers
{
    public static nint FieldAddress(Il2CppObjectBase owner, nint field)
    {
        // For an owner at 0x1000 and a field offset of 0x18, the result is 0x1018.
        return IL2CPP.Il2CppObjectBaseToPtrNotNull(owner) + (int)IL2CPP.il2cpp_field_get_offset(field);
    }

    public static string GetString(Il2CppObjectBase owner, nint field)
    {
        return IL2CPP.Il2CppStringToManaged(*(nint*)FieldAddress(owner, field));
    }

    public static void SetString(Il2CppObjectBase owner, nint field, string value)
    {
        SetReference(owner, field, IL2CPP.ManagedStringToIl2Cpp(value));
    }

    public static T GetObject<T>(Il2CppObjectBase owner, nint field) where T : Il2CppObjectBase
    {
        nint pointer = *(nint*)FieldAddress(owner, field);
        // A zero pointer gives null; otherwise the pool supplies a managed wrapper for the native
        // object.
        return pointer == 0 ? null : Il2CppObjectPool.Get<T>(pointer);
    }

    public static void SetObject(Il2CppObjectBase owner, nint field, Il2CppObjectBase value)
    {
        SetReference(owner, field, IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    public static void SetReference(Il2CppObjectBase owner, nint field, nint value)
    {
        nint ownerPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(owner);
        // The barrier keeps the garbage collector aware of the stored reference; int and bool
        // fields are written directly instead.
        IL2CPP.il2cpp_gc_wbarrier_set_field(ownerPointer, ownerPointer + (int)IL2CPP.il2cpp_field_get_offset(field), value);
    }

    public static void Invoke(nint method, Il2CppObjectBase target, void** arguments)
    {
        nint exception;
        IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(target), arguments, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public static nint RegisterClass<T>(string typeName)
    {
        nint classPointer = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "Shipmates.Utils", typeName);
        Il2CppClassPointerStore<T>.NativeClassPtr = classPointer;
        // Class initialization runs here, before any wrapper allocates an instance from the stored
        // pointer.
        IL2CPP.il2cpp_runtime_class_init(classPointer);
        return classPointer;
    }
}
