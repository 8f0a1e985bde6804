/*
 * Checks that the Steam monitor's _isOnline flag reaches callers both directly and through the
 * global monitor, which holds a monitor in its networkMonitor field. The Steam getter is
 * registered as the override of NetworkMonitor.get_IsOnline. The global IsOnline handler wraps the
 * stored pointer as a base NetworkMonitor, so the call dispatches to the Steam getter, and
 * flipping _isOnline on the Steam component flips the global result.
 */
extern alias steam;
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using Xunit;
using SteamNetworkMonitor = steam::SteamNetworkMonitor;

public class NetworkStateTests
{
    [Fact]
    public void SteamMonitorAndGlobalMonitorFollowTheNativeState()
    {
        IntPtr steamClass = Game.Class("SteamNetworkMonitor", assembly: "Shipmates.Scripts.Steam.dll");
        IntPtr isOnline = Game.Field(steamClass, "_isOnline");
        IntPtr getIsOnline = IL2CPP.GetIl2CppMethodByToken(steamClass, 100663297);
        Il2CppHost.DefineMethod(getIsOnline, (self, args) => Il2CppHost.Box(Game.Get<bool>(self, isOnline)));
        // The override registration is what lets a call made through the base-class method land on
        // the Steam getter.
        Il2CppHost.DefineOverride(steamClass, IL2CPP.GetIl2CppMethod(Game.Class("NetworkMonitor"), false, "get_IsOnline", "System.Boolean"), getIsOnline);
        IntPtr resumed = IntPtr.Zero, updated = IntPtr.Zero;
        // The resume and update handlers only record the object they were called on.
        Game.Define(steamClass, 100663298, (self, args) => resumed = self);
        Game.Define(steamClass, 100663299, (self, args) => updated = self);

        IntPtr globalClass = Game.Class("GlobalNetworkMonitor");
        IntPtr instance = Game.Field(globalClass, "<instance>k__BackingField");
        IntPtr monitorField = Game.Field(globalClass, "networkMonitor");
        IntPtr networkDown = Game.Field(globalClass, "NetworkDown");
        Game.Define(globalClass, 100663349, (self, args) => Game.Static<IntPtr>(instance));
        Game.Define(globalClass, 100663350, (self, args) =>
        {
            Il2CppHost.SetStatic(instance, args[0]);
            return IntPtr.Zero;
        });
        Game.Define(globalClass, 100663351, Game.Event(networkDown, add: true));
        Game.Define(globalClass, 100663352, Game.Event(networkDown, add: false));
        // Builds a base-type wrapper over the stored pointer, so IsOnline goes through the
        // override registered above.
        Game.Define(globalClass, 100663355, (self, args) => Il2CppHost.Box(new NetworkMonitor(Game.Get<IntPtr>(self, monitorField)).IsOnline));
        Game.Define(globalClass, 100663356, Game.Nothing);

        var steamMonitor = new GameObject().AddComponent<SteamNetworkMonitor>();
        steamMonitor._nextPoll = 2.5f;
        steamMonitor._lastOnlineTime = 1234.5;
        steamMonitor._downReported = true;
        steamMonitor._everOnline = false;
        steamMonitor._isOnline = true;
        // Each private field reads back exactly what was written, including the float and the
        // double.
        Assert.Equal((2.5f, 1234.5, true, false, true), (steamMonitor._nextPoll, steamMonitor._lastOnlineTime, steamMonitor._downReported, steamMonitor._everOnline, steamMonitor._isOnline));
        Assert.True(steamMonitor.IsOnline);
        steamMonitor._isOnline = false;
        Assert.False(steamMonitor.IsOnline);
        steamMonitor.OnSystemResume();
        steamMonitor.Update();
        Assert.Equal((steamMonitor.Pointer, steamMonitor.Pointer), (resumed, updated));

        var global = new GameObject().AddComponent<GlobalNetworkMonitor>();
        GlobalNetworkMonitor.instance = global;
        Assert.Same(global, GlobalNetworkMonitor.instance);
        global.networkMonitor = steamMonitor;
        Assert.Same(steamMonitor, global.networkMonitor);
        // The global result follows the Steam component's current flag: false now, and true once
        // _isOnline is set.
        Assert.False(global.IsOnline);
        steamMonitor._isOnline = true;
        Assert.True(global.IsOnline);

        double? received = null;
        Il2CppSystem.Action<double> handler = (Action<double>)(value => received = value);
        global.add_NetworkDown(handler);
        // Invoking the event passes 42.5 straight to the handler.
        global.NetworkDown.Invoke(42.5);
        Assert.Equal(42.5, received);
        global.remove_NetworkDown(handler);
        // With its only handler removed, the event field is null.
        Assert.Null(global.NetworkDown);
    }
}
