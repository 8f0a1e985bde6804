/*
 * Exposes a native IL2CPP class to managed code as a thin proxy. The static constructor resolves
 * the class, three static field handles and one method handle, and every member then goes through
 * those handles. The properties read or write the native static fields, converting strings and
 * object references on each call. GenerateCode runs the native static method and converts its
 * string result. Apart from the handles, no state is kept on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Shipmates.Utils
{
	public abstract class CodeGenerator : Il2CppSystem.Object
	{
		/// <summary>
		/// Native field handles, set once by the static constructor and passed to the runtime on
		/// each static field get or set.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_CharacterSet;
		private static readonly IntPtr NativeFieldInfoPtr_CodeLength;
		private static readonly IntPtr NativeFieldInfoPtr__random;
		private static readonly IntPtr NativeMethodInfoPtr_GenerateCode_Public_Static_String_0;

		public unsafe static string CharacterSet
		{
			get
			{
				IntPtr intPtr;
				// The field holds a native string pointer, so it is copied out raw and then
				// converted to a managed string.
				IL2CPP.il2cpp_field_static_get_value(CodeGenerator.NativeFieldInfoPtr_CharacterSet, &intPtr);
				return IL2CPP.Il2CppStringToManaged(intPtr);
			}
			set
			{
				// The managed value is first turned into a native string, because the field can
				// only store a native pointer.
				IL2CPP.il2cpp_field_static_set_value(CodeGenerator.NativeFieldInfoPtr_CharacterSet, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe static int CodeLength
		{
			get
			{
				int result;
				IL2CPP.il2cpp_field_static_get_value(CodeGenerator.NativeFieldInfoPtr_CodeLength, &result);
				return result;
			}
		}

		public unsafe static Il2CppSystem.Random _random
		{
			get
			{
				IntPtr intPtr;
				IL2CPP.il2cpp_field_static_get_value(CodeGenerator.NativeFieldInfoPtr__random, &intPtr);
				Il2CppSystem.Random result;
				// A zero pointer means the static field is unset, so null is returned instead of a
				// wrapper around nothing.
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Random>(intPtr);
				}
				return result;
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(CodeGenerator.NativeFieldInfoPtr__random, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712279, XrefRangeEnd = 712299, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe static string GenerateCode()
		{
			IntPtr intPtr;

			// This is a static call with no instance pointer and no arguments. A native exception
			// comes back through the out pointer and is rethrown as a managed one on the next
			// line.
			IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(CodeGenerator.NativeMethodInfoPtr_GenerateCode_Public_Static_String_0, IntPtr.Zero, null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);

			return IL2CPP.Il2CppStringToManaged(returnValue);
		}

		public CodeGenerator(IntPtr pointer) : base(pointer)
		{
		}

		static CodeGenerator()
		{
			Il2CppClassPointerStore<CodeGenerator>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "Shipmates.Utils", "CodeGenerator");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CodeGenerator>.NativeClassPtr);
			CodeGenerator.NativeFieldInfoPtr_CharacterSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CodeGenerator>.NativeClassPtr, "CharacterSet");
			CodeGenerator.NativeFieldInfoPtr_CodeLength = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CodeGenerator>.NativeClassPtr, "CodeLength");
			CodeGenerator.NativeFieldInfoPtr__random = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CodeGenerator>.NativeClassPtr, "_random");
			CodeGenerator.NativeMethodInfoPtr_GenerateCode_Public_Static_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CodeGenerator>.NativeClassPtr, 100663383);
		}
	}
}
