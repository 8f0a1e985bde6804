// Stand-in for the Unity engine (UnityEngine, as the game's interop assemblies show it), a host
// program that is not rebuilt here: just enough of objects, components and game objects for the
// project's scripts to run. AddComponent makes and wakes a component as the engine does, and a
// destroyed object compares equal to null.
using System;
using System.Collections.Generic;
using System.Reflection;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public class Object : Il2CppSystem.Object
    {
        private bool _destroyed;

        public Object(IntPtr pointer) : base(pointer)
        {
        }

        public Object()
        {
        }

        public static void Destroy(Object obj)
        {
            obj._destroyed = true;
            if (obj is GameObject gameObject)
            {
                gameObject.Components.ForEach(component => component._destroyed = true);
            }
        }

        private static bool IsNull(Object obj) => obj is null || obj._destroyed;

        public static bool operator ==(Object x, Object y)
        {
            return IsNull(x) || IsNull(y) ? IsNull(x) && IsNull(y) : x.Pointer == y.Pointer;
        }

        public static bool operator !=(Object x, Object y) => !(x == y);

        public override bool Equals(object other) => other is Object obj && this == obj;

        public override int GetHashCode() => Pointer.GetHashCode();
    }

    public class GameObject : Object
    {
        internal readonly List<Component> Components = new();

        public GameObject()
        {
        }

        /// <summary>Makes the component (a native object behind its pointer constructor where it
        /// has one), attaches it and sends it Awake.</summary>
        public T AddComponent<T>() where T : Component
        {
            T component = typeof(T).GetConstructor([typeof(IntPtr)]) is ConstructorInfo wrap
                ? (T)wrap.Invoke([IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr)])
                : Activator.CreateInstance<T>();
            component.gameObject = this;
            Components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            return component;
        }
    }

    public class Component : Object
    {
        public Component(IntPtr pointer) : base(pointer)
        {
        }

        public Component()
        {
        }

        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer)
        {
        }

        public MonoBehaviour()
        {
        }
    }

    public class ScriptableObject : Object
    {
        public ScriptableObject(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class PropertyAttribute : Il2CppSystem.Object
    {
        public PropertyAttribute(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Texture2D : Object
    {
        static Texture2D()
        {
            Il2CppClassPointerStore<Texture2D>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Texture2D");
        }

        public Texture2D(IntPtr pointer) : base(pointer)
        {
        }
    }
}
