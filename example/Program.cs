// The host's part, as the game and the engine would do it: an OpenObserve server on loopback, the
// native members the calls below reach, then an upload, a user report and the network state.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using OpenObserve;
using Shipmates.Utils;
using UnityEngine;

// The same token goes both to the loopback server and to the manager below.
const string token = "Basic ZXhhbXBsZQ==";
using var server = new OpenObserveServer(token);

// This body returns a zero pointer for the OpenObserveContext method with this token; a method
// with no body gets a native exception back from il2cpp_runtime_invoke, which
// RaiseExceptionIfNecessary throws as an Il2CppException.
Il2CppHost.DefineMethod(IL2CPP.GetIl2CppMethodByToken(IL2CPP.GetIl2CppClass("Shipmates.Scripts.dll", "Shipmates.Utils", "OpenObserveContext"), 100663415), (self, args) => IntPtr.Zero);
IntPtr steamMonitorClass = IL2CPP.GetIl2CppClass("Shipmates.Scripts.Steam.dll", "", "SteamNetworkMonitor");
// The body reads the single byte in the object's _isOnline slot and boxes whether it is non-zero,
// the form a bool getter unboxes.
Il2CppHost.DefineMethod(IL2CPP.GetIl2CppMethodByToken(steamMonitorClass, 100663297), (self, args) => Il2CppHost.Box(Marshal.ReadByte(Il2CppHost.Field(self, IL2CPP.GetIl2CppField(steamMonitorClass, "_isOnline"))) != 0));

var manager = new GameObject().AddComponent<OpenObserveManager>();
manager._uploadUrl = server.BaseUrl + "/api/default/{stream_name}/_json";
manager._token = token;
manager.SetLogContext(new OpenObserveContext { currentLogStreamName = "game", hour = DateTime.UtcNow.Hour, minute = DateTime.UtcNow.Minute });
bool uploaded = await manager.UploadPayload("[{\"message\":\"player joined\"},{\"message\":\"player left\"}]");
Console.WriteLine($"Upload: {uploaded}");
// The stream read here is the one named in the log context set above.
foreach (OpenObserveServer.StoredRecord record in server.Records("game"))
{
    Console.WriteLine($"Server holds in stream game: {record.Record.ToString(Newtonsoft.Json.Formatting.None)}");
}

// Must come before Initialize, because EOSSDKComponent.GetPlatformInterface gives null until the
// platform is started.
EOSSDKComponent.StartPlatform();
var reports = new GameObject().AddComponent<EOSUserReportManager>();
reports.Initialize();
Console.WriteLine($"Report: {await reports.ReportUser("0002a1b2c3d4e5f6", "Griefer")}");

var monitor = new GameObject().AddComponent<SteamNetworkMonitor>();
monitor._isOnline = true;
Console.WriteLine($"Steam monitor online: {monitor.IsOnline}");
