/*
 * Checks that the event dispatcher keeps one delegate chain per event type in eventTable, keyed by
 * IL2CPP type. Listeners are System delegates turned into Il2CppSystem.Func wrappers, which
 * compare equal only when the delegates they wrap do.
 */
using System;
using System.Linq;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Shipmates.Events;
using Shipmates.Utils;
using Xunit;

public class GameEventTests
{
    private static UniTask Handle(BaseEvent e) => default;

    /// <summary>
    /// Counts the delegates chained for T, or gives 0 when eventTable has no entry for it.
    /// </summary>
    private static int Listeners<T>() where T : BaseEvent
    {
        return ShipmatesEventDispatcher.eventTable.TryGetValue(Il2CppType.From(typeof(T)), out Il2CppSystem.Delegate listeners) ? listeners.GetInvocationList().Count() : 0;
    }

    [Fact]
    public void DispatcherKeepsOneListenerListPerEventType()
    {
        Il2CppSystem.Func<ShowErrorMessageEvent, UniTask> onError = (Func<ShowErrorMessageEvent, UniTask>)(e => default);
        Il2CppSystem.Func<RemoteConnectionClosedEvent, UniTask> onClosed = (Func<RemoteConnectionClosedEvent, UniTask>)Handle;
        // This wraps the same method as onClosed but under another event type; finding it
        // unregistered shows the lookup is per type.
        Il2CppSystem.Func<ShowErrorMessageEvent, UniTask> onClosedAsError = (Func<ShowErrorMessageEvent, UniTask>)Handle;
        Il2CppSystem.Func<ShowErrorMessageEvent, UniTask> neverAdded = (Func<ShowErrorMessageEvent, UniTask>)(e => default);

        ShipmatesEventDispatcher.AddListener(onError);
        ShipmatesEventDispatcher.AddListener(onClosed);

        Assert.True(ShipmatesEventDispatcher.IsRegistered(onError));
        Assert.True(ShipmatesEventDispatcher.IsRegistered(onClosed));
        Assert.False(ShipmatesEventDispatcher.IsRegistered(neverAdded));
        Assert.False(ShipmatesEventDispatcher.IsRegistered(onClosedAsError));

        // Adding onError again chains it twice. One removal leaves a copy, and the second drops
        // the type's entry altogether.
        ShipmatesEventDispatcher.AddListener(onError);
        Assert.Equal(2, Listeners<ShowErrorMessageEvent>());
        ShipmatesEventDispatcher.RemoveListener(onError);
        Assert.True(ShipmatesEventDispatcher.IsRegistered(onError));
        ShipmatesEventDispatcher.RemoveListener(onError);
        Assert.False(ShipmatesEventDispatcher.eventTable.TryGetValue(Il2CppType.From(typeof(ShowErrorMessageEvent)), out _));
        // Removing from a type with no entry changes nothing.
        ShipmatesEventDispatcher.RemoveListener(onError);
        Assert.Equal((0, 1), (Listeners<ShowErrorMessageEvent>(), Listeners<RemoteConnectionClosedEvent>()));
    }
}
