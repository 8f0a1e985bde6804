/*
 * Lets managed code reach a native IL2CPP class loaded from Shipmates.Scripts.dll; no member here
 * holds managed state of its own. The static constructor finds the class, runs its native static
 * initializer and stores one field or method handle per member, and every property and method
 * below depends on those handles. Static field properties read and write the native fields
 * directly. Method wrappers convert managed strings into runtime strings, call the native static
 * method with no instance, rethrow any native exception and convert the result back. Shared state
 * lives only in the native static fields.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Shipmate.Porting.Diagnostics;
using UnityEngine;

namespace Shipmate.Porting.Diagnostics
{
    /// <summary>
    /// Being abstract, it cannot be created with new; its only constructor wraps a native object
    /// that already exists.
    /// </summary>
    public abstract class EosPluginValidator : Il2CppSystem.Object
    {
        /// <summary>
        /// Runtime handle for the PluginSubPath static field, set once by the static constructor
        /// and used by both accessors below.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_PluginSubPath;

        private static readonly IntPtr NativeFieldInfoPtr_EosDllName;

        /// <summary>
        /// Handles for the auto-property backing fields, found under their angle-bracket runtime
        /// names.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__EosDllPresent_k__BackingField;

        private static readonly IntPtr NativeFieldInfoPtr__PluginsDirectorySnapshot_k__BackingField;

        /// <summary>
        /// Method handles, each resolved by metadata token in the static constructor and passed to
        /// il2cpp_runtime_invoke.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_EosDllPresent_Public_Static_get_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_EosDllPresent_Private_Static_set_Void_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_PluginsDirectorySnapshot_Public_Static_get_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_PluginsDirectorySnapshot_Private_Static_set_Void_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_Validate_Private_Static_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_LogFailure_Private_Static_Void_String_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_DumpDirectory_Private_Static_String_String_0;

        private static readonly IntPtr NativeMethodInfoPtr_IsSuspiciousName_Private_Static_Boolean_String_0;

        public static unsafe string PluginSubPath
        {
            get
            {
                IntPtr obj;
                // The runtime copies the field's contents, a pointer to a runtime string object,
                // into obj.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_PluginSubPath, &obj);
                // The pointer refers to a runtime string, so it has to be converted before managed
                // code can use it.
                return IL2CPP.Il2CppStringToManaged(obj);
            }
            set
            {
                // The field can only hold a runtime string object, so the managed value is
                // converted first.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_PluginSubPath, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public static unsafe string EosDllName
        {
            get
            {
                IntPtr obj;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_EosDllName, &obj);
                return IL2CPP.Il2CppStringToManaged(obj);
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_EosDllName, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Read-only here, and it reads the raw field without running the native getter that
        /// EosDllPresent calls.
        /// </summary>
        public static unsafe bool _EosDllPresent_k__BackingField
        {
            get
            {
                bool value;
                // A bool is a plain value, so it is copied straight into the local with no boxing
                // or conversion.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__EosDllPresent_k__BackingField, &value);
                return value;
            }
        }

        public static unsafe string _PluginsDirectorySnapshot_k__BackingField
        {
            get
            {
                IntPtr obj;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__PluginsDirectorySnapshot_k__BackingField, &obj);
                return IL2CPP.Il2CppStringToManaged(obj);
            }
            set
            {
                // Writing here changes the stored field directly and never runs the native setter
                // method.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__PluginsDirectorySnapshot_k__BackingField, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public static unsafe bool EosDllPresent
        {
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712710, XrefRangeEnd = 712711, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(0)]
            get
            {
                IntPtr exc;
                // A static method takes IntPtr.Zero as its instance, and with no parameters the
                // argument array is null.
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_EosDllPresent_Public_Static_get_Boolean_0, IntPtr.Zero, null, out exc);
                // A native exception comes back through exc and is rethrown as a managed exception
                // before the result is used.
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // The runtime returns value types boxed, so the bool is read through the unboxed
                // pointer.
                return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
            }
        }

        public static unsafe string PluginsDirectorySnapshot
        {
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712712, XrefRangeEnd = 712713, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(0)]
            get
            {
                IntPtr exc;
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PluginsDirectorySnapshot_Public_Static_get_String_0, IntPtr.Zero, null, out exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // A string result is already an object pointer, so it is converted without
                // unboxing.
                return IL2CPP.Il2CppStringToManaged(intPtr);
            }
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712713, XrefRangeEnd = 712715, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(0)]
            set
            {
                IntPtr exc;
                // One slot per parameter; a reference-type argument such as a string is placed in
                // the array as its object pointer.
                IntPtr* ptr = stackalloc IntPtr[1];
                *ptr = IL2CPP.ManagedStringToIl2Cpp(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_PluginsDirectorySnapshot_Private_Static_set_Void_String_0, IntPtr.Zero, (void**)ptr, out exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        /// <summary>
        /// The pointer must refer to a native instance of this class or a subclass.
        /// </summary>
        public EosPluginValidator(IntPtr pointer)
            : base(pointer)
        {
        }

        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712715, XrefRangeEnd = 712748, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(0)]
        public static unsafe void Validate()
        {
            IntPtr exc;
            // With no arguments and no result, a native exception rethrown here is the only
            // outcome visible to the caller.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Validate_Private_Static_Void_0, IntPtr.Zero, null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CachedScanResults(RefRangeStart = 712809, RefRangeEnd = 712811, XrefRangeStart = 712748, XrefRangeEnd = 712809, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(2)]
        public static unsafe void LogFailure(string headline, string pluginsDir)
        {
            IntPtr exc;
            // Slots follow the native parameter order, headline first and pluginsDir second;
            // swapping them would swap the arguments.
            IntPtr* ptr = stackalloc IntPtr[2];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(headline);
            ptr[1] = IL2CPP.ManagedStringToIl2Cpp(pluginsDir);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LogFailure_Private_Static_Void_String_String_0, IntPtr.Zero, (void**)ptr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CachedScanResults(RefRangeStart = 712874, RefRangeEnd = 712875, XrefRangeStart = 712811, XrefRangeEnd = 712874, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(1)]
        public static unsafe string DumpDirectory(string dir)
        {
            IntPtr exc;
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(dir);
            // Its one argument is dir, and the string the runtime returns is converted back below.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DumpDirectory_Private_Static_String_String_0, IntPtr.Zero, (void**)ptr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.Il2CppStringToManaged(intPtr);
        }

        [CachedScanResults(RefRangeStart = 712900, RefRangeEnd = 712901, XrefRangeStart = 712875, XrefRangeEnd = 712900, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(1)]
        public static unsafe bool IsSuspiciousName(string fileName)
        {
            IntPtr exc;
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(fileName);
            // The fileName string is the only argument.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsSuspiciousName_Private_Static_Boolean_String_0, IntPtr.Zero, (void**)ptr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The bool result arrives boxed, the same as EosDllPresent's.
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
        }

        static EosPluginValidator()
        {
            // Has to come first, because every lookup below uses this class pointer, which is
            // found by assembly, namespace and class name.
            Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "Shipmate.Porting.Diagnostics", "EosPluginValidator");
            // The native static initializer runs before any handle is used, so the fields already
            // hold their initial values when the accessors read them.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr);
            NativeFieldInfoPtr_PluginSubPath = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, "PluginSubPath");
            NativeFieldInfoPtr_EosDllName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, "EosDllName");
            NativeFieldInfoPtr__EosDllPresent_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, "<EosDllPresent>k__BackingField");
            NativeFieldInfoPtr__PluginsDirectorySnapshot_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, "<PluginsDirectorySnapshot>k__BackingField");
            // Tokens must match the loaded assembly; if they do not, the wrappers call different
            // native methods.
            NativeMethodInfoPtr_get_EosDllPresent_Public_Static_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, 100663430);
            NativeMethodInfoPtr_set_EosDllPresent_Private_Static_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, 100663431);
            NativeMethodInfoPtr_get_PluginsDirectorySnapshot_Public_Static_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, 100663432);
            NativeMethodInfoPtr_set_PluginsDirectorySnapshot_Private_Static_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, 100663433);
            NativeMethodInfoPtr_Validate_Private_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, 100663434);
            NativeMethodInfoPtr_LogFailure_Private_Static_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, 100663435);
            NativeMethodInfoPtr_DumpDirectory_Private_Static_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, 100663436);
            NativeMethodInfoPtr_IsSuspiciousName_Private_Static_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EosPluginValidator>.NativeClassPtr, 100663437);
        }
    }
}
