/*
 * Runs the log catcher, block list, parental restriction, voice chat and clock check wrappers
 * against handlers installed for their native methods. Each test first looks up class and field
 * handles and installs handlers, plus a class initializer where statics need seeding, before it
 * creates any wrapper, so the wrapper's calls land in those handlers. The assertions then read the
 * same storage two ways: through wrapper properties and through raw field handles. Agreement
 * between the two shows that both views share one native object or static.
 */
using System;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Runtime.CompilerServices;
using Il2CppSystem.Text.RegularExpressions;
using Shipmates.Scripts;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

/// <summary>
/// Log capture, block list, parental restrictions, voice chat and clock check: wrappers whose
/// state lives in the game's native objects and statics.
/// </summary>
public class NativeStateTests
{
    /// <summary>
    /// Creating the component runs the handler that claims the instance slot and fills the other
    /// fields, so every assertion right after AddComponent depends on all handlers being defined
    /// before it.
    /// </summary>
    [Fact]
    public void LogCatcherRunsItsNativeLifecycleAndKeepsItsState()
    {
        IntPtr cls = Game.Class("LogCatcher");
        IntPtr instance = Game.Field(cls, "<Instance>k__BackingField");
        IntPtr initialized = Game.Field(cls, "_initializedProper");
        IntPtr pending = Game.Field(cls, "_pendingLogs");
        IntPtr logFilesPath = Game.Field(cls, "_logFilesPath");
        // Seeds the three constants before first use, so they read back as 5, "Player_{0}.log" and
        // "Player.log" in the tuple check below.
        Il2CppHost.DefineClassInit(cls, () =>
        {
            Il2CppHost.SetStatic(Game.Field(cls, "LOG_FILE_COUNT"), 5);
            Il2CppHost.SetStatic(Game.Field(cls, "LOG_FILE_TEMPLATE"), Game.Str("Player_{0}.log"));
            Il2CppHost.SetStatic(Game.Field(cls, "LOG_FILE"), Game.Str("Player.log"));
        });
        // These two handlers read and write the static instance slot, which is why Instance and
        // _Instance_k__BackingField report the same object.
        Game.Define(cls, 100663361, (self, args) => Game.Static<IntPtr>(instance));
        Game.Define(cls, 100663362, (self, args) =>
        {
            Il2CppHost.SetStatic(instance, args[0]);
            return IntPtr.Zero;
        });
        // Runs on creation: it stores self as the instance, sets the initialized flag, and gives
        // the object an empty pending-log list and a regex. The regex is anchored at both ends, so
        // it matches names like Player_3.log and nothing longer.
        Game.Define(cls, 100663363, (self, args) =>
        {
            Il2CppHost.SetStatic(instance, self);
            Game.Set(self, initialized, true);
            Game.Set(self, pending, new List<Il2CppSystem.ValueTuple<string, string, LogType>>().Pointer);
            Game.Set(self, Game.Field(cls, "_regexp"), new Regex(@"^Player_\d+\.log$").Pointer);
            return IntPtr.Zero;
        });
        // Clears the instance slot, so after OnDestroy Instance reads null until it is set again.
        Game.Define(cls, 100663364, (self, args) =>
        {
            Il2CppHost.SetStatic(instance, IntPtr.Zero);
            return IntPtr.Zero;
        });
        // Throws unless _logFilesPath holds a non-null string pointer, so a managed exception
        // raised in a handler surfaces to the caller as an Il2CppException with the same message.
        Game.Define(cls, 100663365, (self, args) => Game.Get<IntPtr>(self, logFilesPath) != IntPtr.Zero ? IntPtr.Zero : throw new InvalidOperationException("no log folder"));

        var catcher = new GameObject().AddComponent<LogCatcher>();

        Assert.Same(catcher, LogCatcher.Instance);
        Assert.Same(catcher, LogCatcher._Instance_k__BackingField);
        Assert.Equal((5, "Player_{0}.log", "Player.log"), (LogCatcher.LOG_FILE_COUNT, LogCatcher.LOG_FILE_TEMPLATE, LogCatcher.LOG_FILE));
        Assert.True(catcher._initializedProper);
        // Pending entries are (string, string, LogType) tuples, with the log type in Item3.
        catcher._pendingLogs.Add(new Il2CppSystem.ValueTuple<string, string, LogType>("boom", "at Main()", LogType.Error));
        Assert.Equal(LogType.Error, catcher._pendingLogs[0].Item3);
        Assert.True(catcher._regexp.IsMatch("Player_3.log"));
        // Assigning a new Regex replaces the native field, and reading it back yields the very
        // same wrapper object, as Assert.Same checks.
        var regex = new Regex(@"^\d+$");
        catcher._regexp = regex;
        Assert.Same(regex, catcher._regexp);
        // The first call fails because no log folder is set yet; once _logFilesPath is assigned,
        // the same call returns normally.
        Assert.Equal("no log folder", Assert.Throws<Il2CppException>(catcher.OrganizeLogFiles).Message);
        catcher._logFilesPath = "/tmp/logs";
        Assert.Equal("/tmp/logs", catcher._logFilesPath);
        catcher.OrganizeLogFiles();
        // OnDestroy clears the static slot even though the component object still exists, so the
        // instance must be reassigned by hand.
        catcher.OnDestroy();
        Assert.Null(LogCatcher.Instance);
        LogCatcher.Instance = catcher;
        Assert.Same(catcher, LogCatcher.Instance);
        // A wrapper over a null pointer has no object behind it, and calling Awake on it throws
        // NullReferenceException.
        Assert.Throws<NullReferenceException>(() => new LogCatcher(IntPtr.Zero).Awake());
    }

    /// <summary>
    /// The add and remove handlers for both static events come from Game.Event. The enable and
    /// disable handlers count up and down, so the test can see that each call arrived.
    /// </summary>
    [Fact]
    public void BlockListMergesItsSetsAndRaisesItsEvents()
    {
        IntPtr cls = Game.Class("PlayerBlockListManager");
        IntPtr localChanged = Game.Field(cls, "LocalBlockedUserListChanged");
        IntPtr changed = Game.Field(cls, "BlockedUserListChanged");
        IntPtr blocked = Game.Field(cls, "blockedUsersList");
        IntPtr counterBlocked = Game.Field(cls, "counterBlockedUsersList");
        IntPtr fullBlocked = Game.Field(cls, "fullBlockedUsersList");
        int enabled = 0;
        Game.Define(cls, 100663329, Game.Event(localChanged, add: true));
        Game.Define(cls, 100663330, Game.Event(localChanged, add: false));
        Game.Define(cls, 100663331, Game.Event(changed, add: true));
        Game.Define(cls, 100663332, Game.Event(changed, add: false));
        Game.Define(cls, 100663333, (self, args) => enabled++);
        Game.Define(cls, 100663334, (self, args) => enabled--);
        // Returns a boxed default UniTaskVoid, so the async refresh call at the end of the test
        // gets a value back without running any work.
        Game.Define(cls, 100663337, (self, args) => Il2CppHost.Box(new Cysharp.Threading.Tasks.UniTaskVoid()));
        Game.Define(cls, 100663340, Game.Nothing);
        // Rebuilds fullBlockedUsersList as the union of the blocked and counter-blocked sets, then
        // raises BlockedUserListChanged. With {1,2} and {2,3}, the shared id 2 is kept once,
        // giving {1,2,3} and a count of 3.
        Game.Define(cls, 100663341, (self, args) =>
        {
            var full = new HashSet<ulong>();
            foreach (IntPtr set in new[] { Game.Get<IntPtr>(self, blocked), Game.Get<IntPtr>(self, counterBlocked) })
            {
                // Il2CppObjectPool.Get turns each raw set pointer back into a typed HashSet
                // wrapper that can be enumerated.
                foreach (ulong user in Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<HashSet<ulong>>(set))
                {
                    full.Add(user);
                }
            }
            Game.Set(self, fullBlocked, full.Pointer);
            // The null-conditional call skips raising the event when no listener is attached.
            PlayerBlockListManager.BlockedUserListChanged?.Invoke();
            return IntPtr.Zero;
        });
        Game.Define(cls, 100663344, (self, args) => Game.Get<IntPtr>(self, blocked));

        var manager = new GameObject().AddComponent<PlayerBlockListManager>();
        manager.OnEnable();
        Assert.Equal(1, enabled);
        manager.OnDisable();
        Assert.Equal(0, enabled);
        manager.blockedUsersList = new HashSet<ulong> { 1, 2 };
        manager.counterBlockedUsersList = new HashSet<ulong> { 2, 3 };
        int changes = 0;
        // The same delegate is attached to both events, so changes counts raises from either one:
        // one from the refresh, and a second from invoking LocalBlockedUserListChanged directly.
        Il2CppSystem.Action onChanged = (Action)(() => changes++);
        PlayerBlockListManager.add_BlockedUserListChanged(onChanged);
        PlayerBlockListManager.add_LocalBlockedUserListChanged(onChanged);

        manager.RefreshFullBlockList();

        Assert.Equal(3, manager.fullBlockedUsersList.Count);
        Assert.True(manager.fullBlockedUsersList.Contains(3));
        Assert.Equal(1, changes);
        Assert.Same(manager.blockedUsersList, manager.BlockedUsersList);
        PlayerBlockListManager.LocalBlockedUserListChanged.Invoke();
        Assert.Equal(2, changes);
        // Removing the only listener leaves each event field null rather than holding an empty
        // delegate.
        PlayerBlockListManager.remove_BlockedUserListChanged(onChanged);
        PlayerBlockListManager.remove_LocalBlockedUserListChanged(onChanged);
        Assert.Null(PlayerBlockListManager.BlockedUserListChanged);
        Assert.Null(PlayerBlockListManager.LocalBlockedUserListChanged);
        manager.RefreshBlockedList();
        manager.LogBlockList();
    }

    /// <summary>
    /// The RefreshBlockedList state machine is a boxed struct. Its handlers show that MoveNext
    /// receives the address of the unboxed data, while SetStateMachine receives the box pointer
    /// itself.
    /// </summary>
    [Fact]
    public unsafe void BlockListStateMachineRunsOnItsOwnBoxedCopy()
    {
        IntPtr cls = IL2CPP.GetIl2CppNestedType(Game.Class("PlayerBlockListManager"), "<RefreshBlockedList>d__13");
        IntPtr state = Game.Field(cls, "<>1__state");
        IntPtr moved = IntPtr.Zero, machine = IntPtr.Zero;
        Game.Define(cls, 100663346, (self, args) => moved = self);
        Game.Define(cls, 100663347, (self, args) => machine = args[0]);

        var stateMachine = new PlayerBlockListManager._RefreshBlockedList_d__13();
        var manager = new GameObject().AddComponent<PlayerBlockListManager>();
        stateMachine.__1__state = -1;
        stateMachine.__4__this = manager;
        *(long*)Il2CppHost.Field(stateMachine.Pointer, Game.Field(cls, "<>t__builder")) = 77;
        // 77 has been written straight into the builder inside the box. Reading __t__builder
        // returns a separate boxed copy, so writing 78 into that copy leaves the state machine's
        // 77 in place, as the later check confirms.
        AsyncUniTaskVoidMethodBuilder builder = stateMachine.__t__builder;
        *(long*)IL2CPP.il2cpp_object_unbox(builder.Pointer) = 78;
        // The MoveNext handler records the unboxed data address, which is why it is compared with
        // il2cpp_object_unbox of the state machine pointer.
        stateMachine.MoveNext();
        // The interface wrapper shares the state machine's pointer, so the recorded argument must
        // equal the box pointer.
        stateMachine.SetStateMachine(new IAsyncStateMachine(stateMachine.Pointer));

        // The state stays -1 because neither handler writes to the struct.
        Assert.Equal(-1, Game.Get<int>(stateMachine.Pointer, state));
        Assert.Same(manager, stateMachine.__4__this);
        Assert.Equal(77, *(long*)IL2CPP.il2cpp_object_unbox(stateMachine.__t__builder.Pointer));
        Assert.Equal(IL2CPP.il2cpp_object_unbox(stateMachine.Pointer), moved);
        Assert.Equal(stateMachine.Pointer, machine);
    }

    /// <summary>
    /// CurrentParentalRestricted is static, but the flag lives on an instance. The constructor
    /// handler remembers the new object in current, and the getter reads _currentParentalRestricted
    /// from that object, so flipping the field flips the static property.
    /// </summary>
    [Fact]
    public void ParentalRestrictionFollowsTheManagerAndNotifiesItsListeners()
    {
        IntPtr cls = Game.Class("ParentalRestrictionManager");
        IntPtr changed = Game.Field(cls, "OnParentalRestrictionsChanged");
        IntPtr restricted = Game.Field(cls, "_currentParentalRestricted");
        IntPtr current = IntPtr.Zero;
        Game.Define(cls, 100663325, Game.Event(changed, add: true));
        Game.Define(cls, 100663326, Game.Event(changed, add: false));
        Game.Define(cls, 100663327, (self, args) => Il2CppHost.Box(Game.Get<bool>(current, restricted)));
        // Records the object being constructed, so the getter above knows which instance to read.
        Game.Define(cls, 100663328, (self, args) => current = self);

        var manager = new ParentalRestrictionManager();
        bool? notified = null;
        // Records the bool the event was raised with; null means the listener never ran.
        Il2CppSystem.Action<bool> listener = (Action<bool>)(value => notified = value);
        ParentalRestrictionManager.add_OnParentalRestrictionsChanged(listener);
        manager._currentParentalRestricted = true;
        // The event is raised by hand with the instance's flag; nothing in this setup raises it
        // when the field changes.
        ParentalRestrictionManager.OnParentalRestrictionsChanged.Invoke(manager._currentParentalRestricted);

        Assert.True(ParentalRestrictionManager.CurrentParentalRestricted);
        Assert.True(notified);
        manager._currentParentalRestricted = false;
        Assert.False(ParentalRestrictionManager.CurrentParentalRestricted);
        ParentalRestrictionManager.remove_OnParentalRestrictionsChanged(listener);
        Assert.Null(ParentalRestrictionManager.OnParentalRestrictionsChanged);
    }

    /// <summary>
    /// Voice chat is modelled as three statics. Initialize sets the initialized flag. Enable copies
    /// that flag into the enabled flag and sets the last error to 0 or to an error code. Disable
    /// clears enabled, and terminate clears initialized. Because enable depends on initialize, call
    /// order decides each result.
    /// </summary>
    [Fact]
    public void VoiceChatGoesThroughItsNativeStates()
    {
        IntPtr cls = Game.Class("PS5VoiceChat");
        IntPtr lastError = Game.Field(cls, "<LastError>k__BackingField");
        IntPtr initialized = Game.Field(cls, "<IsInitialized>k__BackingField");
        IntPtr enabled = Game.Field(cls, "<IsEnabled>k__BackingField");
        Game.Define(cls, 100663313, (self, args) => Il2CppHost.Box(Game.Static<int>(lastError)));
        Game.Define(cls, 100663315, (self, args) => Il2CppHost.Box(Game.Static<bool>(initialized)));
        Game.Define(cls, 100663317, (self, args) => Il2CppHost.Box(Game.Static<bool>(enabled)));
        Game.Define(cls, 100663319, (self, args) =>
        {
            Il2CppHost.SetStatic(initialized, true);
            return Il2CppHost.Box(true);
        });
        Game.Define(cls, 100663320, (self, args) =>
        {
            bool ready = Game.Static<bool>(initialized);
            // When enabling fails, the last error becomes a fixed negative code; when it succeeds,
            // the error is reset to 0.
            Il2CppHost.SetStatic(lastError, ready ? 0 : -2135621631);
            Il2CppHost.SetStatic(enabled, ready);
            return Il2CppHost.Box(ready);
        });
        Game.Define(cls, 100663321, (self, args) =>
        {
            Il2CppHost.SetStatic(enabled, false);
            return Il2CppHost.Box(true);
        });
        Game.Define(cls, 100663322, (self, args) => Il2CppHost.Box(Game.Static<bool>(enabled)));
        Game.Define(cls, 100663323, (self, args) =>
        {
            Il2CppHost.SetStatic(initialized, false);
            return IntPtr.Zero;
        });
        // The manager's constructor handler does nothing, so creating one only shows that the
        // wrapper can be built.
        Game.Define(Game.Class("PS5VoiceChatManager"), 100663324, Game.Nothing);

        Assert.NotNull(new PS5VoiceChatManager());
        // Enabling before Initialize fails, because the initialized flag is still false; the error
        // code is stored at the same time.
        Assert.False(PS5VoiceChat.EnableVoiceChat());
        Assert.Equal(-2135621631, PS5VoiceChat.LastError);
        Assert.True(PS5VoiceChat.Initialize());
        Assert.True(PS5VoiceChat.EnableVoiceChat());
        Assert.True(PS5VoiceChat.IsVoiceChatInUse);
        // The backing-field wrappers read the same statics the property handlers use: error 0,
        // initialized and enabled.
        Assert.Equal((0, true, true), (PS5VoiceChat._LastError_k__BackingField, PS5VoiceChat._IsInitialized_k__BackingField, PS5VoiceChat._IsEnabled_k__BackingField));
        Assert.True(PS5VoiceChat.DisableVoiceChat());
        Assert.False(PS5VoiceChat.IsEnabled);
        // Terminate clears only the initialized flag; DisableVoiceChat has already cleared
        // enabled.
        PS5VoiceChat.Terminate();
        Assert.False(PS5VoiceChat.IsInitialized);
    }

    /// <summary>
    /// The LastVerdict getter returns the boxed _lastVerdict static, so a direct write to that
    /// static changes both views.
    /// </summary>
    [Fact]
    public unsafe void ClockCheckReadsItsVerdictAndStateMachine()
    {
        IntPtr cls = Game.Class("SystemClockValidator");
        IntPtr verdict = Game.Field(cls, "_lastVerdict");
        // Boxing is needed because the handler must return an object pointer, even for an enum
        // value.
        Game.Define(cls, 100663377, (self, args) => Il2CppHost.Box(Game.Static<Verdict>(verdict)));
        IntPtr machineClass = IL2CPP.GetIl2CppNestedType(cls, "<CheckClock>d__3");
        IntPtr moved = IntPtr.Zero;
        Game.Define(machineClass, 100663379, (self, args) => moved = self);

        // Nothing in this test has written the static yet, so it reads Verdict.None.
        Assert.Equal(Verdict.None, SystemClockValidator._lastVerdict);
        Il2CppHost.SetStatic(verdict, Verdict.Bad);
        Assert.Equal(Verdict.Bad, SystemClockValidator._lastVerdict);
        Assert.Equal(Verdict.Bad, SystemClockValidator.LastVerdict);

        // The CheckClock state machine is a boxed struct; its fields are set through the wrapper
        // and checked again after MoveNext.
        var stateMachine = new SystemClockValidator._CheckClock_d__3();
        stateMachine.__1__state = 1;
        stateMachine.timeoutSeconds = 5;
        // The MoveNext handler never touches this request; it only shows that the reference field
        // round-trips to the same wrapper.
        UnityWebRequest request = UnityWebRequest.PostWwwForm("http://127.0.0.1/time", "");
        stateMachine._req_5__2 = request;
        *(long*)Il2CppHost.Field(stateMachine.Pointer, Game.Field(machineClass, "<>u__1")) = 9;
        // 9 has been written directly into the awaiter field. The handler only records the unboxed
        // address, so 9 survives into the boxed copy read below.
        stateMachine.MoveNext();

        Assert.Equal((1, 5), (stateMachine.__1__state, stateMachine.timeoutSeconds));
        Assert.Same(request, stateMachine._req_5__2);
        Assert.Equal(9, *(long*)IL2CPP.il2cpp_object_unbox(stateMachine.__u__1.Pointer));
        // The builder field was never assigned, yet reading it still yields a non-null box.
        Assert.NotEqual(IntPtr.Zero, stateMachine.__t__builder.Pointer);
        Assert.Equal(IL2CPP.il2cpp_object_unbox(stateMachine.Pointer), moved);
        // No SetStateMachine handler is installed for this class, so the call fails and the
        // message contains "not implemented".
        Assert.Contains("not implemented", Assert.Throws<Il2CppException>(() => stateMachine.SetStateMachine(null)).Message);
    }
}
