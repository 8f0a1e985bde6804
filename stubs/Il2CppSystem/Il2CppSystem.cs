// Stand-in for the game's interop mscorlib (Il2CppSystem), which can't be had: the base classes,
// delegates and types the wrappers use. Each is an Il2CppSystem.Object with a native pointer; the
// delegates and Random wrap the System types that do the work.
using System.Collections.Generic;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using IntPtr = System.IntPtr;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        private static readonly IntPtr s_objectClass = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");

        public Object(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>A managed object that derives from Object gets a native object too.</summary>
        public Object() : base(IL2CPP.il2cpp_object_new(s_objectClass))
        {
        }
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Exception : Object
    {
        public Exception(IntPtr pointer) : base(pointer)
        {
        }
    }

    public readonly struct RuntimeTypeHandle
    {
        public readonly IntPtr value;

        public RuntimeTypeHandle(IntPtr value) => this.value = value;
    }

    public class Type : Object
    {
        private static readonly Dictionary<IntPtr, Type> s_byHandle = new();
        private IntPtr _handle;

        public Type(IntPtr pointer) : base(pointer)
        {
        }

        internal Type()
        {
        }

        public RuntimeTypeHandle TypeHandle => new(_handle);

        /// <summary>The type of a native class, the same wrapper for the same handle.</summary>
        public static Type internal_from_handle(IntPtr handle)
        {
            lock (s_byHandle)
            {
                if (!s_byHandle.TryGetValue(handle, out Type type))
                {
                    type = new Type { _handle = handle };
                    s_byHandle[handle] = type;
                }
                return type;
            }
        }

        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            return internal_from_handle(IL2CPP.MakeGenericType(_handle, typeArguments.Select(t => t._handle).ToArray()));
        }
    }

    public class Delegate : Object
    {
        private static readonly Dictionary<IntPtr, System.Delegate> s_managed = new();

        public Delegate(IntPtr pointer) : base(pointer)
        {
        }

        protected Delegate(System.Delegate managed)
        {
            lock (s_managed)
            {
                s_managed[Pointer] = managed;
            }
        }

        /// <summary>
        /// Only delegates made from a System delegate have an entry here, so for one wrapped from a
        /// native pointer Managed throws KeyNotFoundException, and so do Invoke, Combine, Equals
        /// and GetInvocationList; the interop class works on the native delegate instead.
        /// </summary>
        protected System.Delegate Managed
        {
            get
            {
                lock (s_managed)
                {
                    return s_managed[Pointer];
                }
            }
        }

        public static Delegate Combine(Delegate a, Delegate b)
        {
            return a is null ? b : b is null ? a : Wrap(System.Delegate.Combine(a.Managed, b.Managed));
        }

        /// <summary>Removes the last occurrence of value; null once nothing is left.</summary>
        public static Delegate Remove(Delegate source, Delegate value)
        {
            return source is null || value is null ? source : Wrap(System.Delegate.Remove(source.Managed, value.Managed));
        }

        public Il2CppReferenceArray<Delegate> GetInvocationList()
        {
            return new Il2CppReferenceArray<Delegate>(Managed.GetInvocationList().Select(Wrap).ToArray());
        }

        private static Delegate Wrap(System.Delegate managed) => managed == null ? null : new Delegate(managed);

        public override bool Equals(object obj) => obj is Delegate other && Managed.Equals(other.Managed);

        public override int GetHashCode() => Managed.GetHashCode();
    }

    public class MulticastDelegate : Delegate
    {
        public MulticastDelegate(IntPtr pointer) : base(pointer)
        {
        }

        protected MulticastDelegate(System.Delegate managed) : base(managed)
        {
        }
    }

    public sealed class Action : MulticastDelegate
    {
        public Action(IntPtr pointer) : base(pointer)
        {
        }

        public Action(System.Action action) : base(action)
        {
        }

        public static implicit operator Action(System.Action action) => new(action);

        public void Invoke() => ((System.Action)Managed)();
    }

    public sealed class Action<T> : MulticastDelegate
    {
        public Action(IntPtr pointer) : base(pointer)
        {
        }

        public Action(System.Action<T> action) : base(action)
        {
        }

        public static implicit operator Action<T>(System.Action<T> action) => new(action);

        public void Invoke(T obj) => ((System.Action<T>)Managed)(obj);
    }

    public sealed class Func<T, TResult> : MulticastDelegate
    {
        public Func(IntPtr pointer) : base(pointer)
        {
        }

        public Func(System.Func<T, TResult> func) : base(func)
        {
        }

        public static implicit operator Func<T, TResult>(System.Func<T, TResult> func) => new(func);

        public TResult Invoke(T arg) => ((System.Func<T, TResult>)Managed)(arg);
    }

    public class ValueTuple<T1, T2, T3> : Object
    {
        public T1 Item1;
        public T2 Item2;
        public T3 Item3;

        public ValueTuple(IntPtr pointer) : base(pointer)
        {
        }

        public ValueTuple(T1 item1, T2 item2, T3 item3)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
        }
    }

    public class Random : Object
    {
        /// <summary>
        /// A Random wrapped from a native pointer still draws from a new System.Random of its own,
        /// unlike the interop class, which uses the native generator's state.
        /// </summary>
        private readonly System.Random _random = new();

        public Random(IntPtr pointer) : base(pointer)
        {
        }

        public Random()
        {
        }

        public int Next(int maxValue) => _random.Next(maxValue);
    }
}

namespace Il2CppSystem.Runtime.CompilerServices
{
    public class IAsyncStateMachine : Object
    {
        public IAsyncStateMachine(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Text.RegularExpressions
{
    public class Regex : Object
    {
        private readonly System.Text.RegularExpressions.Regex _regex;

        /// <summary>
        /// This constructor leaves _regex null, so in this stub IsMatch on a regex wrapped from a
        /// pointer throws NullReferenceException; the interop class runs the native Regex.
        /// </summary>
        public Regex(IntPtr pointer) : base(pointer)
        {
        }

        public Regex(string pattern) => _regex = new System.Text.RegularExpressions.Regex(pattern);

        public bool IsMatch(string input) => _regex.IsMatch(input);
    }
}
