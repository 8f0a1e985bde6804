// Stand-in for UniTask (Cysharp.Threading.Tasks), which no registry here serves: UniTask and
// UniTask<T> on System.Threading.Tasks, awaitable and returned by async methods; a frame is a short
// delay here. The builder and awaiter types the game's state machines hold are interop value types.
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Il2CppInterop.Runtime;
using UnityEngine.Networking;

namespace Cysharp.Threading.Tasks
{
    [AsyncMethodBuilder(typeof(UniTaskBuilder))]
    public readonly struct UniTask
    {
        internal const int FrameMilliseconds = 10;
        private readonly Task _task;

        public UniTask(Task task) => _task = task;

        public TaskAwaiter GetAwaiter() => (_task ?? Task.CompletedTask).GetAwaiter();

        public static UniTask Yield() => new(Task.Delay(FrameMilliseconds));

        /// <summary>Checks the predicate once a frame, the first time a frame from now.</summary>
        public static async UniTask WaitUntil(Func<bool> predicate)
        {
            do
            {
                await Task.Delay(FrameMilliseconds);
            }
            while (!predicate());
        }
    }

    [AsyncMethodBuilder(typeof(UniTaskBuilder<>))]
    public readonly struct UniTask<T>
    {
        private readonly Task<T> _task;

        public UniTask(Task<T> task) => _task = task;

        /// <summary>
        /// A default UniTask&lt;T&gt; has no task, so awaiting it throws NullReferenceException
        /// here, while UniTask's default completes at once with default(T).
        /// </summary>
        public TaskAwaiter<T> GetAwaiter() => _task.GetAwaiter();
    }

    /// <summary>
    /// This is empty here and has no async method builder or Forget, so no async method can return
    /// it; UniTask's UniTaskVoid has both.
    /// </summary>
    public readonly struct UniTaskVoid
    {
    }

    public class UniTaskCompletionSource<T>
    {
        private readonly TaskCompletionSource<T> _source = new(TaskCreationOptions.RunContinuationsAsynchronously);

        public UniTask<T> Task => new(_source.Task);

        public bool TrySetResult(T result) => _source.TrySetResult(result);
    }

    public static class UnityWebRequestAsyncOperationExtensions
    {
        /// <summary>As UniTask's does, the await throws UnityWebRequestException when the request fails.</summary>
        public static TaskAwaiter GetAwaiter(this UnityWebRequestAsyncOperation asyncOperation) => Completed(asyncOperation).GetAwaiter();

        /// <summary>
        /// Awaiting gives no value here, whereas UniTask's awaiter hands back the finished
        /// UnityWebRequest.
        /// </summary>
        private static async Task Completed(UnityWebRequestAsyncOperation asyncOperation)
        {
            await asyncOperation.Sending;
            if (asyncOperation.webRequest.result != UnityWebRequest.Result.Success)
            {
                throw new UnityWebRequestException(asyncOperation.webRequest);
            }
        }
    }

    public class UnityWebRequestException : Exception
    {
        public UnityWebRequestException(UnityWebRequest unityWebRequest) : base(unityWebRequest.error)
        {
        }
    }

    public struct UniTaskBuilder
    {
        private AsyncTaskMethodBuilder _builder;

        public static UniTaskBuilder Create() => new() { _builder = AsyncTaskMethodBuilder.Create() };

        public UniTask Task => new(_builder.Task);

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine => _builder.Start(ref stateMachine);

        public void SetStateMachine(IAsyncStateMachine stateMachine) => _builder.SetStateMachine(stateMachine);

        public void SetResult() => _builder.SetResult();

        public void SetException(Exception exception) => _builder.SetException(exception);

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine) where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine => _builder.AwaitOnCompleted(ref awaiter, ref stateMachine);

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine) where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine => _builder.AwaitUnsafeOnCompleted(ref awaiter, ref stateMachine);
    }

    public struct UniTaskBuilder<T>
    {
        private AsyncTaskMethodBuilder<T> _builder;

        public static UniTaskBuilder<T> Create() => new() { _builder = AsyncTaskMethodBuilder<T>.Create() };

        public UniTask<T> Task => new(_builder.Task);

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine => _builder.Start(ref stateMachine);

        public void SetStateMachine(IAsyncStateMachine stateMachine) => _builder.SetStateMachine(stateMachine);

        public void SetResult(T result) => _builder.SetResult(result);

        public void SetException(Exception exception) => _builder.SetException(exception);

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine) where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine => _builder.AwaitOnCompleted(ref awaiter, ref stateMachine);

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine) where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine => _builder.AwaitUnsafeOnCompleted(ref awaiter, ref stateMachine);
    }
}

namespace Cysharp.Threading.Tasks.CompilerServices
{
    public sealed class AsyncUniTaskMethodBuilder : Il2CppSystem.ValueType
    {
        static AsyncUniTaskMethodBuilder()
        {
            Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks.CompilerServices", "AsyncUniTaskMethodBuilder");
        }

        public AsyncUniTaskMethodBuilder(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class AsyncUniTaskVoidMethodBuilder : Il2CppSystem.ValueType
    {
        static AsyncUniTaskVoidMethodBuilder()
        {
            Il2CppClassPointerStore<AsyncUniTaskVoidMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks.CompilerServices", "AsyncUniTaskVoidMethodBuilder");
        }

        public AsyncUniTaskVoidMethodBuilder(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Cysharp.Threading.Tasks.UnityAsyncExtensions
{
    public sealed class UnityWebRequestAsyncOperationAwaiter : Il2CppSystem.ValueType
    {
        static UnityWebRequestAsyncOperationAwaiter()
        {
            Il2CppClassPointerStore<UnityWebRequestAsyncOperationAwaiter>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UnityAsyncExtensions+UnityWebRequestAsyncOperationAwaiter");
        }

        public UnityWebRequestAsyncOperationAwaiter(IntPtr pointer) : base(pointer)
        {
        }
    }
}
