// Stand-in for the game's IL2CPP runtime behind Il2CppInterop's IL2CPP class. The real runtime is
// the game's native engine and can't be had, so this is a small runtime in managed code on
// unmanaged memory: classes, fields at real byte offsets, objects, boxes, strings, statics and
// method invocation, so that the wrappers' pointer arithmetic runs for real. What a native method
// does is the game's part: Il2CppHost (below) lets the host define it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    /// <summary>A native method's body, as the host defines it: the object (zero for a static
    /// method) and the argument pointers in, the result pointer (a box for a value) out.</summary>
    public delegate IntPtr NativeBody(IntPtr self, NativeArgs args);

    public readonly unsafe struct NativeArgs
    {
        private readonly void** _args;

        internal NativeArgs(void** args) => _args = args;

        public IntPtr this[int index] => (IntPtr)_args[index];
    }

    public static unsafe class IL2CPP
    {
        // Object layout: the class pointer, a spare word, then one 16-byte slot per field. Every
        // field of every class gets its own slot, so objects are one fixed size.
        internal const int HeaderSize = 16;
        internal const int FieldSlot = 16;
        internal const int ObjectSize = 4096;

        internal sealed class NativeClass
        {
            public readonly IntPtr Handle = Marshal.AllocHGlobal(IntPtr.Size);
            public readonly IntPtr Type = Marshal.AllocHGlobal(IntPtr.Size);
            public readonly string Name;
            public readonly Dictionary<string, IntPtr> Fields = new();
            public readonly Dictionary<string, IntPtr> Methods = new();
            public readonly Dictionary<IntPtr, IntPtr> Overrides = new();
            public Action Initialiser;
            public bool Initialized;

            public NativeClass(string name) => Name = name;
        }

        internal static readonly object Sync = new();
        private static readonly Dictionary<string, NativeClass> s_classes = new();
        private static readonly Dictionary<IntPtr, NativeClass> s_classByHandle = new();
        private static readonly Dictionary<IntPtr, NativeClass> s_classByType = new();
        private static readonly Dictionary<IntPtr, uint> s_fieldOffsets = new();
        private static readonly Dictionary<IntPtr, byte[]> s_statics = new();
        private static readonly Dictionary<IntPtr, string> s_methodNames = new();
        internal static readonly Dictionary<IntPtr, NativeBody> Bodies = new();
        private static uint s_nextOffset = HeaderSize;

        private static readonly IntPtr s_stringClass = GetIl2CppClass("mscorlib.dll", "System", "String");
        private static readonly IntPtr s_exceptionClass = GetIl2CppClass("mscorlib.dll", "System", "Exception");
        private static readonly IntPtr s_exceptionMessage = GetIl2CppField(s_exceptionClass, "_message");

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className)
        {
            return ClassFor($"{assemblyName}|{namespaceName}|{className}", className).Handle;
        }

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
        {
            return ClassFor($"{enclosingType}+{nestedTypeName}", nestedTypeName).Handle;
        }

        private static NativeClass ClassFor(string key, string name)
        {
            lock (Sync)
            {
                if (!s_classes.TryGetValue(key, out NativeClass nativeClass))
                {
                    nativeClass = new NativeClass(name);
                    s_classes[key] = nativeClass;
                    s_classByHandle[nativeClass.Handle] = nativeClass;
                    s_classByType[nativeClass.Type] = nativeClass;
                }
                return nativeClass;
            }
        }

        internal static NativeClass ClassOf(IntPtr clazz)
        {
            lock (Sync)
            {
                return s_classByHandle[clazz];
            }
        }

        public static IntPtr il2cpp_class_get_type(IntPtr klass) => ClassOf(klass).Type;

        public static IntPtr il2cpp_class_from_type(IntPtr type)
        {
            lock (Sync)
            {
                return s_classByType[type].Handle;
            }
        }

        /// <summary>The type of the generic class made from a definition and its arguments, the
        /// same one each time.</summary>
        internal static IntPtr MakeGenericType(IntPtr definitionType, IntPtr[] argumentTypes)
        {
            NativeClass definition;
            var names = new List<string>();
            lock (Sync)
            {
                definition = s_classByType[definitionType];
                foreach (IntPtr argument in argumentTypes)
                {
                    names.Add(s_classByType[argument].Name);
                }
            }
            string name = $"{definition.Name}[{string.Join(",", names)}]";
            return ClassFor($"{definitionType}<{string.Join(",", argumentTypes)}>", name).Type;
        }

        /// <summary>Runs, once, the static initialiser the host defined for the class.</summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
            Action initialiser = null;
            lock (Sync)
            {
                NativeClass nativeClass = s_classByHandle[klass];
                if (!nativeClass.Initialized)
                {
                    nativeClass.Initialized = true;
                    initialiser = nativeClass.Initialiser;
                }
            }
            initialiser?.Invoke();
        }

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
        {
            lock (Sync)
            {
                NativeClass nativeClass = s_classByHandle[clazz];
                if (!nativeClass.Fields.TryGetValue(fieldName, out IntPtr field))
                {
                    if (s_nextOffset + FieldSlot > ObjectSize)
                    {
                        throw new InvalidOperationException($"No room left in the object layout for {nativeClass.Name}.{fieldName}");
                    }
                    field = Marshal.AllocHGlobal(IntPtr.Size);
                    s_fieldOffsets[field] = s_nextOffset;
                    s_nextOffset += FieldSlot;
                    nativeClass.Fields[fieldName] = field;
                }
                return field;
            }
        }

        public static uint il2cpp_field_get_offset(IntPtr field)
        {
            lock (Sync)
            {
                return s_fieldOffsets[field];
            }
        }

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
        {
            return MethodFor(clazz, $"#{token}");
        }

        /// <summary>Finds a method by name and signature, for members with no known token.</summary>
        public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes)
        {
            return MethodFor(clazz, $"{returnTypeName} {methodName}{(isGeneric ? "<>" : "")}({string.Join(",", argTypes)})");
        }

        private static IntPtr MethodFor(IntPtr clazz, string key)
        {
            lock (Sync)
            {
                NativeClass nativeClass = s_classByHandle[clazz];
                if (!nativeClass.Methods.TryGetValue(key, out IntPtr method))
                {
                    method = Marshal.AllocHGlobal(IntPtr.Size);
                    nativeClass.Methods[key] = method;
                    s_methodNames[method] = $"{nativeClass.Name}::{key}";
                }
                return method;
            }
        }

        /// <summary>The override the host defined for the object's class, else the method.</summary>
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
        {
            lock (Sync)
            {
                if (s_classByHandle.TryGetValue(*(IntPtr*)obj, out NativeClass nativeClass) && nativeClass.Overrides.TryGetValue(method, out IntPtr implementation))
                {
                    return implementation;
                }
                return method;
            }
        }

        /// <summary>Runs the host's body for the method. A method with no body, or a body that
        /// throws, comes back as a native exception in exc.</summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            exc = IntPtr.Zero;
            NativeBody body;
            string name;
            lock (Sync)
            {
                Bodies.TryGetValue(method, out body);
                s_methodNames.TryGetValue(method, out name);
            }
            if (body == null)
            {
                exc = NewException($"Native method {name ?? method.ToString()} is not implemented");
                return IntPtr.Zero;
            }
            try
            {
                return body(obj, new NativeArgs(param));
            }
            catch (Exception e)
            {
                exc = NewException(e.Message);
                return IntPtr.Zero;
            }
        }

        private static IntPtr NewException(string message)
        {
            IntPtr exception = il2cpp_object_new(s_exceptionClass);
            *(IntPtr*)(exception + (int)il2cpp_field_get_offset(s_exceptionMessage)) = ManagedStringToIl2Cpp(message);
            return exception;
        }

        internal static string ExceptionMessage(IntPtr exception)
        {
            return Il2CppStringToManaged(*(IntPtr*)(exception + (int)il2cpp_field_get_offset(s_exceptionMessage)));
        }

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            return Allocate(klass, ObjectSize);
        }

        internal static IntPtr Allocate(IntPtr klass, int size)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            *(IntPtr*)obj = klass;
            return obj;
        }

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
        {
            IntPtr box = Allocate(klass, HeaderSize + FieldSlot);
            Buffer.MemoryCopy((void*)data, (void*)(box + HeaderSize), FieldSlot, FieldSlot);
            return box;
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + HeaderSize;

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr val)
        {
            *(IntPtr*)targetAddress = val;
        }

        /// <summary>Every static setter here stores a reference, passed as the pointer itself.</summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            IntPtr reference = (IntPtr)value;
            SetStatic(field, new ReadOnlySpan<byte>(&reference, IntPtr.Size));
        }

        internal static void SetStatic(IntPtr field, ReadOnlySpan<byte> bytes)
        {
            lock (Sync)
            {
                s_statics[field] = bytes.ToArray();
            }
        }

        /// <summary>Copies out exactly the bytes stored, and nothing for a static never set.</summary>
        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            lock (Sync)
            {
                if (s_statics.TryGetValue(field, out byte[] bytes))
                {
                    bytes.CopyTo(new Span<byte>(value, bytes.Length));
                }
            }
        }

        public static IntPtr ManagedStringToIl2Cpp(string str)
        {
            if (str == null)
            {
                return IntPtr.Zero;
            }
            IntPtr native = Allocate(s_stringClass, HeaderSize + sizeof(int) + str.Length * sizeof(char));
            *(int*)(native + HeaderSize) = str.Length;
            str.AsSpan().CopyTo(new Span<char>((void*)(native + HeaderSize + sizeof(int)), str.Length));
            return native;
        }

        public static string Il2CppStringToManaged(IntPtr il2CppString)
        {
            if (il2CppString == IntPtr.Zero)
            {
                return null;
            }
            return new string((char*)(il2CppString + HeaderSize + sizeof(int)), 0, *(int*)(il2CppString + HeaderSize));
        }

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
        {
            return obj is null ? IntPtr.Zero : obj.Pointer;
        }

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            if (obj is null || obj.Pointer == IntPtr.Zero)
            {
                throw new NullReferenceException();
            }
            return obj.Pointer;
        }
    }

    /// <summary>
    /// The game's side of the stand-in: what the game's native code would do, defined by the host
    /// program (the example, the tests) before the wrappers call it.
    /// </summary>
    public static unsafe class Il2CppHost
    {
        public static void DefineMethod(IntPtr method, NativeBody body)
        {
            lock (IL2CPP.Sync)
            {
                IL2CPP.Bodies[method] = body;
            }
        }

        /// <summary>Objects of the class run implementation where method is asked for.</summary>
        public static void DefineOverride(IntPtr clazz, IntPtr method, IntPtr implementation)
        {
            lock (IL2CPP.Sync)
            {
                IL2CPP.ClassOf(clazz).Overrides[method] = implementation;
            }
        }

        /// <summary>The class's static initialiser; il2cpp_runtime_class_init runs it once.</summary>
        public static void DefineClassInit(IntPtr clazz, Action initialiser)
        {
            lock (IL2CPP.Sync)
            {
                IL2CPP.ClassOf(clazz).Initialiser = initialiser;
            }
        }

        /// <summary>Stores a static's value, of any size.</summary>
        public static void SetStatic<T>(IntPtr field, T value) where T : unmanaged
        {
            IL2CPP.SetStatic(field, new ReadOnlySpan<byte>(&value, sizeof(T)));
        }

        public static IntPtr Box<T>(T value) where T : unmanaged
        {
            IntPtr box = IL2CPP.Allocate(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", typeof(T).Name), IL2CPP.HeaderSize + Math.Max(sizeof(T), IL2CPP.FieldSlot));
            *(T*)IL2CPP.il2cpp_object_unbox(box) = value;
            return box;
        }

        /// <summary>The address of an instance field of a native object.</summary>
        public static IntPtr Field(IntPtr obj, IntPtr field)
        {
            return obj + (int)IL2CPP.il2cpp_field_get_offset(field);
        }
    }
}
