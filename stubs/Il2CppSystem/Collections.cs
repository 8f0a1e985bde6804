// Stand-in for the generic collections of the game's interop mscorlib (Il2CppSystem), which can't
// be had: each is an Il2CppSystem.Object, so it can sit in a native field, and keeps its items in
// the System collection that does the work.
using System.Collections;
using System.Collections.Generic;
using IntPtr = System.IntPtr;

namespace Il2CppSystem.Collections.Generic
{
    public class Dictionary<TKey, TValue> : Object
    {
        private readonly global::System.Collections.Generic.Dictionary<TKey, TValue> _items = new();

        public Dictionary(IntPtr pointer) : base(pointer)
        {
        }

        public Dictionary()
        {
        }

        public TValue this[TKey key]
        {
            get => _items[key];
            set => _items[key] = value;
        }

        public bool TryGetValue(TKey key, out TValue value) => _items.TryGetValue(key, out value);

        public bool Remove(TKey key) => _items.Remove(key);
    }

    public class List<T> : Object, IEnumerable<T>
    {
        private readonly global::System.Collections.Generic.List<T> _items = new();

        public List(IntPtr pointer) : base(pointer)
        {
        }

        public List()
        {
        }

        public int Count => _items.Count;

        public T this[int index] => _items[index];

        public void Add(T item) => _items.Add(item);

        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class HashSet<T> : Object, IEnumerable<T>
    {
        private readonly global::System.Collections.Generic.HashSet<T> _items = new();

        public HashSet(IntPtr pointer) : base(pointer)
        {
        }

        public HashSet()
        {
        }

        public int Count => _items.Count;

        public bool Add(T item) => _items.Add(item);

        public bool Contains(T item) => _items.Contains(item);

        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
