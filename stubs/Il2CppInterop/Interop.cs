// Stand-in for the Il2CppInterop library (Il2CppInterop.Runtime and Il2CppInterop.Common), which
// no registry here serves: the members the wrappers call, over the runtime stand-in in IL2CPP.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
    /// <summary>The native class of T. Reading it runs T's static constructor first, which is
    /// where each wrapper sets it.</summary>
    public static class Il2CppClassPointerStore<T>
    {
        private static IntPtr s_nativeClassPtr;

        public static IntPtr NativeClassPtr
        {
            get
            {
                RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
                return s_nativeClassPtr;
            }
            set => s_nativeClassPtr = value;
        }
    }

    /// <summary>A native exception, thrown on the managed side.</summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(IL2CPP.ExceptionMessage(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
            {
                throw new Il2CppException(returnedException);
            }
        }
    }

    public static class Il2CppType
    {
        private static readonly Dictionary<Type, Il2CppSystem.Type> s_types = new();

        /// <summary>One Il2CppSystem.Type per managed type.</summary>
        public static Il2CppSystem.Type From(Type type)
        {
            lock (s_types)
            {
                // This stub makes a new, empty Il2CppSystem.Type for each managed type and keeps
                // it, tied to no native class; Il2CppInterop's own From looks up the type's native
                // class and returns the runtime's type object for it.
                if (!s_types.TryGetValue(type, out Il2CppSystem.Type il2CppType))
                {
                    il2CppType = new Il2CppSystem.Type();
                    s_types[type] = il2CppType;
                }
                return il2CppType;
            }
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>A managed wrapper of a native object, which it knows by its pointer.</summary>
    public abstract class Il2CppObjectBase
    {
        /// <summary>
        /// This stub only stores the pointer and registers the wrapper; Il2CppInterop's base takes
        /// a GC handle on the object, and its Pointer throws once the object has been collected,
        /// which is never checked here.
        /// </summary>
        protected Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
            Il2CppObjectPool.Register(this);
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        private static readonly Dictionary<IntPtr, Il2CppObjectBase> s_wrappers = new();

        internal static void Register(Il2CppObjectBase wrapper)
        {
            if (wrapper.Pointer != IntPtr.Zero)
            {
                lock (s_wrappers)
                {
                    s_wrappers.TryAdd(wrapper.Pointer, wrapper);
                }
            }
        }

        /// <summary>The wrapper already made for the pointer when it is a T, else a new T.</summary>
        public static T Get<T>(IntPtr ptr) where T : Il2CppObjectBase
        {
            lock (s_wrappers)
            {
                if (s_wrappers.TryGetValue(ptr, out Il2CppObjectBase wrapper) && wrapper is T existing)
                {
                    return existing;
                }
            }
            return (T)Activator.CreateInstance(typeof(T), ptr);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>A native array: its length, then its elements.</summary>
    public abstract unsafe class Il2CppArrayBase<T> : Il2CppObjectBase, IEnumerable<T>
    {
        protected Il2CppArrayBase(IntPtr pointer) : base(pointer)
        {
        }

        protected static IntPtr Allocate(int length, int elementSize)
        {
            // This stub allocates with a zero class pointer, a length word and then raw elements;
            // Il2CppInterop makes its arrays through the runtime's il2cpp_array_new with the
            // element type's class.
            IntPtr array = IL2CPP.Allocate(IntPtr.Zero, IL2CPP.HeaderSize + sizeof(long) + length * elementSize);
            *(int*)(array + IL2CPP.HeaderSize) = length;
            return array;
        }

        protected void* Data => (void*)(Pointer + IL2CPP.HeaderSize + sizeof(long));

        public int Length => *(int*)(Pointer + IL2CPP.HeaderSize);

        public abstract T this[int index] { get; }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Length; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public unsafe class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppStructArray(T[] items) : base(Allocate(items.Length, sizeof(T)))
        {
            items.CopyTo(new Span<T>(Data, items.Length));
        }

        public override T this[int index] => new Span<T>(Data, Length)[index];
    }

    public unsafe class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppReferenceArray(T[] items) : base(Allocate(items.Length, sizeof(IntPtr)))
        {
            for (int i = 0; i < items.Length; i++)
            {
                ((IntPtr*)Data)[i] = IL2CPP.Il2CppObjectBaseToPtr(items[i]);
            }
        }

        public override T this[int index]
        {
            get
            {
                IntPtr element = new Span<IntPtr>(Data, Length)[index];
                return element == IntPtr.Zero ? null : Il2CppObjectPool.Get<T>(element);
            }
        }
    }
}

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count) => Count = count;

        public int Count { get; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName) => ObfuscatedName = obfuscatedName;

        public string ObfuscatedName { get; }
    }
}
