/*
 * Exposes the static verdict of a native clock check and the state of its asynchronous check
 * routine. LastVerdict runs the native static getter and unboxes its result, while _lastVerdict
 * copies the backing static field straight into a managed struct. The nested value type mirrors
 * the check's suspended state: its step counter, task builder, timeout in seconds, pending web
 * request and the awaiter for that request. MoveNext advances it and SetStateMachine hands it a
 * state machine object. The outer class handle must be set before the nested type can be resolved
 * from it.
 */
using System;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Cysharp.Threading.Tasks.UnityAsyncExtensions;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.CompilerServices;
using UnityEngine.Networking;

public abstract class SystemClockValidator : Il2CppSystem.Object
{
	public static unsafe Verdict LastVerdict
	{
		// Calls the static getter with a zero instance pointer. The boxed result is unboxed and
		// the Verdict struct copied out, so later changes to the native field do not alter the
		// returned value.
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 712265, XrefRangeEnd = 712266, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(SystemClockValidator.NativeMethodInfoPtr_get_LastVerdict_Public_Static_get_Verdict_0, IntPtr.Zero, null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(Verdict*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public static unsafe Verdict _lastVerdict
	{
		get
		{
			Verdict verdict;
			// The runtime writes the field's bytes into the local, so this bypasses the getter.
			// There is no matching setter.
			IL2CPP.il2cpp_field_static_get_value(SystemClockValidator.NativeFieldInfoPtr__lastVerdict, &verdict);
			return verdict;
		}
	}

	/// <summary>
	/// Managed view of a value-type state machine for the clock check. Its fields live inside a
	/// boxed native copy referenced by the base wrapper.
	/// </summary>
	[ObfuscatedName("SystemClockValidator+<CheckClock>d__3")]
	public sealed class _CheckClock_d__3 : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Value-type methods expect a pointer to the struct data, so the boxed object is unboxed
		/// before the call. Each call advances the routine from its stored state.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 712263, RefRangeEnd = 712265, XrefRangeStart = 712216, XrefRangeEnd = 712263, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IL2CPP.il2cpp_runtime_invoke(SystemClockValidator._CheckClock_d__3.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Passes the state machine object as the single argument, as a zero pointer when it is
		/// null, on the same unboxed data.
		/// </summary>
		[CallerCount(0)]
		public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
			IL2CPP.il2cpp_runtime_invoke(SystemClockValidator._CheckClock_d__3.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		public _CheckClock_d__3(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Allocates a fresh boxed native struct without running any constructor on it.
		/// </summary>
		public _CheckClock_d__3()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SystemClockValidator._CheckClock_d__3>.NativeClassPtr))
		{
		}

		public unsafe int __1__state
		{
			get
			{
				// Reads the int at the boxed object's address plus the field offset. The setter
				// writes directly, because an int holds no reference and needs no write barrier.
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr___1__state));
				return *(int*)intPtr;
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr___1__state)) = value;
			}
		}

		public unsafe AsyncUniTaskMethodBuilder __t__builder
		{
			get
			{
				// Boxes a copy of the builder struct found at the field's address, so changes made
				// through the returned wrapper do not reach this field. There is no setter.
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr___t__builder));
				return new AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr, intPtr));
			}
		}

		public unsafe int timeoutSeconds
		{
			get
			{
				// Plain int field, read and written in place like the state field.
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr_timeoutSeconds));
				return *(int*)intPtr;
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr_timeoutSeconds)) = value;
			}
		}

		public unsafe UnityWebRequest _req_5__2
		{
			get
			{
				// A zero pointer in the field maps to null; otherwise the pool returns the wrapper
				// for that request object.
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr__req_5__2));
				IntPtr pointer = *(IntPtr*)intPtr;
				return pointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<UnityWebRequest>(pointer);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// This is a reference field, so the store goes through the write barrier. A null
				// value stores a zero pointer.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr__req_5__2)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe UnityWebRequestAsyncOperationAwaiter __u__1
		{
			get
			{
				// Returns a boxed copy of the awaiter, as for the builder, so reading it does not
				// change the stored awaiter.
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr___u__1));
				return new UnityWebRequestAsyncOperationAwaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UnityWebRequestAsyncOperationAwaiter>.NativeClassPtr, intPtr));
			}
		}

		static _CheckClock_d__3()
		{
			// Finds the nested type inside the outer class handle and initialises it. It then
			// caches five field handles by their runtime names and two method handles by token.
			Il2CppClassPointerStore<SystemClockValidator._CheckClock_d__3>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SystemClockValidator>.NativeClassPtr, "<CheckClock>d__3");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SystemClockValidator._CheckClock_d__3>.NativeClassPtr);
			SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SystemClockValidator._CheckClock_d__3>.NativeClassPtr, "<>1__state");
			SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SystemClockValidator._CheckClock_d__3>.NativeClassPtr, "<>t__builder");
			SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr_timeoutSeconds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SystemClockValidator._CheckClock_d__3>.NativeClassPtr, "timeoutSeconds");
			SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr__req_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SystemClockValidator._CheckClock_d__3>.NativeClassPtr, "<req>5__2");
			SystemClockValidator._CheckClock_d__3.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SystemClockValidator._CheckClock_d__3>.NativeClassPtr, "<>u__1");
			SystemClockValidator._CheckClock_d__3.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SystemClockValidator._CheckClock_d__3>.NativeClassPtr, 100663379);
			SystemClockValidator._CheckClock_d__3.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SystemClockValidator._CheckClock_d__3>.NativeClassPtr, 100663380);
		}

		private static readonly IntPtr NativeFieldInfoPtr___1__state;

		private static readonly IntPtr NativeFieldInfoPtr___t__builder;

		private static readonly IntPtr NativeFieldInfoPtr_timeoutSeconds;

		private static readonly IntPtr NativeFieldInfoPtr__req_5__2;

		private static readonly IntPtr NativeFieldInfoPtr___u__1;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
	}

	public SystemClockValidator(IntPtr pointer)
		: base(pointer)
	{
	}

	static SystemClockValidator()
	{
		// Resolves the outer class, then caches the verdict field handle and two static method
		// handles.
		Il2CppClassPointerStore<SystemClockValidator>.NativeClassPtr = IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "", "SystemClockValidator");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SystemClockValidator>.NativeClassPtr);
		SystemClockValidator.NativeFieldInfoPtr__lastVerdict = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SystemClockValidator>.NativeClassPtr, "_lastVerdict");
		SystemClockValidator.NativeMethodInfoPtr_get_LastVerdict_Public_Static_get_Verdict_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SystemClockValidator>.NativeClassPtr, 100663377);
		SystemClockValidator.NativeMethodInfoPtr_CheckClock_Public_Static_UniTask_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SystemClockValidator>.NativeClassPtr, 100663378);
	}

	private static readonly IntPtr NativeFieldInfoPtr__lastVerdict;

	private static readonly IntPtr NativeMethodInfoPtr_get_LastVerdict_Public_Static_get_Verdict_0;

	private static readonly IntPtr NativeMethodInfoPtr_CheckClock_Public_Static_UniTask_Int32_0;
}
