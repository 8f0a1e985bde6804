using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Xunit;

// The stand-in runtime is one process-wide state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game's part in the IL2CPP stand-in, as a test defines it.
/// </summary>
internal static unsafe class Game
{
    public static IntPtr Class(string name, string ns = "", string assembly = "Shipmates.Scripts.dll") => IL2CPP.GetIl2CppClass(assembly, ns, name);

    public static IntPtr Field(IntPtr cls, string name) => IL2CPP.GetIl2CppField(cls, name);

    public static void Define(IntPtr cls, int token, NativeBody body) => Il2CppHost.DefineMethod(IL2CPP.GetIl2CppMethodByToken(cls, token), body);

    public static T Get<T>(IntPtr obj, IntPtr field) where T : unmanaged => *(T*)Il2CppHost.Field(obj, field);

    public static void Set<T>(IntPtr obj, IntPtr field, T value) where T : unmanaged => *(T*)Il2CppHost.Field(obj, field) = value;

    public static T Static<T>(IntPtr field) where T : unmanaged
    {
        T value = default;
        IL2CPP.il2cpp_field_static_get_value(field, &value);
        return value;
    }

    public static IntPtr Str(string value) => IL2CPP.ManagedStringToIl2Cpp(value);

    public static string Str(IntPtr value) => IL2CPP.Il2CppStringToManaged(value);

    public static Il2CppSystem.Delegate Delegate(IntPtr value) => value == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Delegate>(value);

    /// <summary>An event adder or remover over a delegate held in an object field (obj not zero)
    /// or in a static.</summary>
    public static NativeBody Event(IntPtr field, bool add) => (self, args) =>
    {
        IntPtr stored = self == IntPtr.Zero ? Static<IntPtr>(field) : Get<IntPtr>(self, field);
        Il2CppSystem.Delegate result = add ? Il2CppSystem.Delegate.Combine(Delegate(stored), Delegate(args[0])) : Il2CppSystem.Delegate.Remove(Delegate(stored), Delegate(args[0]));
        if (self == IntPtr.Zero)
        {
            Il2CppHost.SetStatic(field, IL2CPP.Il2CppObjectBaseToPtr(result));
        }
        else
        {
            Set(self, field, IL2CPP.Il2CppObjectBaseToPtr(result));
        }
        return IntPtr.Zero;
    };

    public static readonly NativeBody Nothing = (self, args) => IntPtr.Zero;
}
