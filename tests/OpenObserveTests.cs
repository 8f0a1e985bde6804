/*
 * Drives log uploads against a local OpenObserveServer that stores accepted records by stream.
 * OpenObserveManager posts a JSON payload to its upload URL, filling {stream_name} from the
 * context and sending hour and minute as query values. It returns true when the upload is accepted
 * and false for a wrong token or a stopped server. OpenObserveLogger drains a static queue,
 * guarded by _logLock, into the manager in batches, bumping the stream's daily count and saving
 * it. Rejected batches also leave the queue but are not counted. The remaining tests cover context
 * injection, singleton setup and the session label.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Newtonsoft.Json.Linq;
using OpenObserve;
using Shipmates.Utils;
using Shipmates.Utils.Helpers;
using TMPro;
using UnityEngine;
using Xunit;

public class OpenObserveTests
{
    /// <summary>
    /// Shared by the server and every manager built here; a manager holding any other token has its
    /// uploads refused.
    /// </summary>
    private const string Token = "Basic c2hpcG1hdGVz";

    /// <summary>
    /// Points a new manager at the server's JSON ingest path with the accepted token; the
    /// {stream_name} placeholder is left for the manager to fill.
    /// </summary>
    private static OpenObserveManager Manager(OpenObserveServer server)
    {
        var manager = new GameObject().AddComponent<OpenObserveManager>();
        manager._uploadUrl = server.BaseUrl + "/api/default/{stream_name}/_json";
        manager._token = Token;
        return manager;
    }

    [Fact]
    public async Task ManagerUploadsPayloadsUnderItsContext()
    {
        Game.Define(Game.Class("OpenObserveContext", "Shipmates.Utils"), 100663415, Game.Nothing);
        using var server = new OpenObserveServer(Token);
        // Clears the static singleton first, so the manager created next becomes the instance.
        OpenObserveManager._instance = null;
        OpenObserveManager manager = Manager(server);
        var context = new OpenObserveContext { currentLogStreamName = "game", hour = 14, minute = 5, userName = "anna" };
        manager.SetLogContext(context);

        // A JSON array uploads as one record per element, so "one" and "two" arrive as two records
        // on the "game" stream.
        Assert.True(await manager.UploadPayload("[{\"message\":\"one\"},{\"message\":\"two\"}]"));

        var records = server.Records("game");
        Assert.Equal(new[] { "one", "two" }, records.Select(r => (string)r.Record["message"]));
        // Hour and minute travel as query strings, so 14 and 5 arrive as "14" and "5".
        Assert.Equal(("14", "5", Token), (records[0].Query["hour"], records[0].Query["minute"], records[0].Headers["Authorization"]));
        Assert.Same(context, OpenObserveManager.Instance.Context);
        manager._token = "Basic wrong";
        // With a wrong token the upload returns false, and the stored count stays at 2.
        Assert.False(await manager.UploadPayload("{\"message\":\"three\"}"));
        Assert.Equal(2, server.Records("game").Count);
        // Once the server is stopped, the next upload returns false instead of throwing.
        server.Dispose();
        Assert.False(await manager.UploadPayload("{\"message\":\"four\"}"));

        // A second manager is rejected: its GameObject is destroyed, which Unity's overloaded ==
        // reports as null, and the first manager stays the instance.
        var second = new GameObject();
        second.AddComponent<OpenObserveManager>();
        Assert.True(second == null);
        Assert.Same(manager, OpenObserveManager.Instance);
    }

    /// <summary>
    /// Its payload is an array holding a bare number with no fields, which the logger drains
    /// without counting.
    /// </summary>
    private sealed class UnreadableRecord : BaseLogInstance
    {
        public override string CreatePayload() => "[42]";
    }

    /// <summary>
    /// Takes the same lock the logger uses, because ManageLogs is draining the queue while the test
    /// adds to it.
    /// </summary>
    private static void Queue(BaseLogInstance record)
    {
        lock (OpenObserveLogger._logLock)
        {
            OpenObserveLogger._logInstances.Add(record);
        }
    }

    /// <summary>
    /// Polls every 10 ms for up to 1000 tries, about ten seconds, then asserts once more, so a
    /// timeout fails the test.
    /// </summary>
    private static async Task Eventually(Func<bool> condition)
    {
        for (int i = 0; i < 1000 && !condition(); i++)
        {
            await Task.Delay(10);
        }
        Assert.True(condition());
    }

    [Fact]
    public async Task LoggerUploadsQueuedRecordsInBatchesAndCountsThem()
    {
        IntPtr streamClass = Game.Class("OpenObserveLogStream", "Shipmates.Utils");
        Game.Define(streamClass, 100663416, Game.Nothing);
        int saves = 0;
        // Counts calls to SaveStreamData on the log stream.
        Il2CppHost.DefineMethod(IL2CPP.GetIl2CppMethod(streamClass, false, "SaveStreamData", "System.Void"), (self, args) => (IntPtr)saves++);
        using var server = new OpenObserveServer(Token);
        var logger = new GameObject().AddComponent<OpenObserveLogger>();
        logger._openObserveManager = Manager(server);
        logger._logStream = new OpenObserveLogStream("errors");
        logger._autoStartUpload = true;
        // Turning EnableLogging off at the end is what lets the awaited ManageLogs task finish.
        BackendHelpers.Settings.OpenObserve.EnableErrorReporting = true;
        BackendHelpers.Settings.OpenObserve.EnableLogging = true;
        // A batch counts as drained once both the shared queue and the logger's _tempLogs are
        // empty.
        bool Drained() => OpenObserveLogger._logInstances.Count == 0 && logger._tempLogs.Count == 0;

        // Both records are queued before the loop starts, so they go up as one batch: one
        // trace_id, one save and a daily count of 2.
        OpenObserveLogger._logInstances.AddRange([new BaseLogInstance { message = "first" }, new BaseLogInstance { message = "second", logLevel = "error" }]);
        // ManageLogs is non-public, so it is started by reflection, and its UniTask is kept to
        // await after logging is switched off.
        var managing = (UniTask)typeof(OpenObserveLogger).GetMethod("ManageLogs", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(logger, null);
        await Eventually(() => logger._logStream._logEntriesAddedToday == 2);

        // The records arrive on "error_logs", not on "errors", the name the stream was built with.
        var records = server.Records("error_logs");
        Assert.Equal(new[] { "first", "second" }, records.Select(r => (string)r.Record["message"]));
        Assert.Equal("error", (string)records[1].Record["logLevel"]);
        // Every record in the batch carries the same trace_id header.
        Assert.Single(records.Select(r => r.Headers["trace_id"]).Distinct());
        Assert.True(Drained());
        Assert.Equal(1, saves);

        // Queued alone, the unreadable record drains but adds nothing to the count or the saves.
        Queue(new UnreadableRecord());
        await Eventually(Drained);
        // A refused upload also drains uncounted, so the final tuple still shows 2, 1 and 2.
        logger._openObserveManager._token = "Basic wrong";
        Queue(new BaseLogInstance { message = "refused" });
        await Eventually(Drained);
        BackendHelpers.Settings.OpenObserve.EnableLogging = false;
        await managing;

        Assert.Equal((2, 1, 2), (logger._logStream._logEntriesAddedToday, saves, server.Records("error_logs").Count));
    }

    /// <summary>
    /// BigWalkLogInstance copies networkMode and onlineFriendCode from the context passed to
    /// InjectContextMetadata. CreatePayload then serialises the record's fields as one line of
    /// JSON.
    /// </summary>
    [Fact]
    public void LogRecordsTakeTheirContextFromTheNativeSide()
    {
        IntPtr contextClass = Game.Class("BigWalkLogContext");
        IntPtr none = Game.Field(contextClass, "NETWORKMODE_NONE");
        IntPtr contextMode = Game.Field(contextClass, "networkMode");
        IntPtr contextCode = Game.Field(contextClass, "onlineFriendCode");
        // Seeds the three mode constants. The context constructor handler below sets networkMode
        // to the NONE value, so a new context reads "none".
        Il2CppHost.DefineClassInit(contextClass, () =>
        {
            Il2CppHost.SetStatic(none, Game.Str("none"));
            Il2CppHost.SetStatic(Game.Field(contextClass, "NETWORKMODE_HOST"), Game.Str("host"));
            Il2CppHost.SetStatic(Game.Field(contextClass, "NETWORKMODE_CLIENT"), Game.Str("client"));
        });
        Game.Define(Game.Class("OpenObserveContext", "Shipmates.Utils"), 100663415, Game.Nothing);
        Game.Define(contextClass, 100663369, (self, args) =>
        {
            Game.Set(self, contextMode, Game.Static<IntPtr>(none));
            return IntPtr.Zero;
        });
        IntPtr instanceClass = Game.Class("BigWalkLogInstance");
        Game.Define(instanceClass, 100663372, Game.Nothing);
        Game.Define(instanceClass, 100663371, (self, args) =>
        {
            Game.Set(self, Game.Field(instanceClass, "networkMode"), Game.Get<IntPtr>(args[0], contextMode));
            Game.Set(self, Game.Field(instanceClass, "onlineFriendCode"), Game.Get<IntPtr>(args[0], contextCode));
            return IntPtr.Zero;
        });
        Game.Define(Game.Class("OpenObserveLogIndex", "Shipmates.Utils"), 100663417, Game.Nothing);
        Game.Define(Game.Class("OpenObserveLogStream", "Shipmates.Utils"), 100663416, (self, args) =>
        {
            // The stream constructor wraps its name in a new index, so a stream built with
            // "errors" reports "errors".
            new OpenObserveLogStream(self).index = new OpenObserveLogIndex { _index = Game.Str(args[0]) };
            return IntPtr.Zero;
        });

        var context = new BigWalkLogContext { userName = "anna", sessionId = "s-1", gameVersion = "1.2", platform = "Steam", onlineFriendCode = "ABC123" };
        Assert.Equal(("none", "host", "client"), (BigWalkLogContext.NETWORKMODE_NONE, BigWalkLogContext.NETWORKMODE_HOST, BigWalkLogContext.NETWORKMODE_CLIENT));
        Assert.Equal("none", context.networkMode);
        context.networkMode = BigWalkLogContext.NETWORKMODE_CLIENT;
        Assert.Equal(("anna", "s-1", "1.2", "Steam"), (context.userName, context.sessionId, context.gameVersion, context.platform));

        BaseLogInstance record = new BigWalkLogInstance { message = "lost connection", userName = "anna" };
        record.InjectContextMetadata(context);
        var bigWalkRecord = (BigWalkLogInstance)record;
        Assert.Equal(("client", "ABC123"), (bigWalkRecord.networkMode, bigWalkRecord.onlineFriendCode));
        JObject payload = JObject.Parse(record.CreatePayload());
        // The payload has exactly 9 top-level keys, and the wrapper's Pointer property is not
        // among them.
        Assert.Equal(("lost connection", "anna", "client", "ABC123", 9), ((string)payload["message"], (string)payload["userName"], (string)payload["networkMode"], (string)payload["onlineFriendCode"], payload.Count));
        Assert.False(payload.ContainsKey("Pointer"));
        Assert.DoesNotContain('\n', record.CreatePayload());
        Assert.Equal("errors", new OpenObserveLogStream("errors").index._index);
    }

    [Fact]
    public void OpenObserveStartsUpAndTheSessionLabelIsSetOnce()
    {
        IntPtr cls = Game.Class("BigWalkOpenObserve");
        IntPtr instance = Game.Field(cls, "_instance");
        string initialisedFor = null;
        Game.Define(cls, 100663373, (self, args) => Game.Static<IntPtr>(instance));
        Game.Define(cls, 100663374, (self, args) =>
        {
            Il2CppHost.SetStatic(instance, self);
            return IntPtr.Zero;
        });
        Game.Define(cls, 100663375, (self, args) =>
        {
            initialisedFor = Game.Str(args[0]);
            return IntPtr.Zero;
        });
        IntPtr labelClass = Game.Class("OpenObserverSessionLabel", "Shipmates.Utils");
        IntPtr label = Game.Field(labelClass, "_label");
        IntPtr wasSet = Game.Field(labelClass, "_wasSet");
        Game.Define(labelClass, 100663418, (self, args) =>
        {
            Game.Set(self, wasSet, false);
            return IntPtr.Zero;
        });
        // Sets _wasSet from whether a label is attached. Update before the text component is
        // assigned leaves it false; after assignment it becomes true.
        Game.Define(labelClass, 100663419, (self, args) =>
        {
            Game.Set(self, wasSet, Game.Get<IntPtr>(self, label) != IntPtr.Zero);
            return IntPtr.Zero;
        });

        var openObserve = new GameObject().AddComponent<BigWalkOpenObserve>();
        Assert.Same(openObserve, BigWalkOpenObserve.Instance);
        Assert.Same(openObserve, BigWalkOpenObserve._instance);
        openObserve.InitOpenObserve("anna");
        Assert.Equal("anna", initialisedFor);
        // Clearing the static by hand makes Instance return null.
        BigWalkOpenObserve._instance = null;
        Assert.Null(BigWalkOpenObserve.Instance);

        var gameObject = new GameObject();
        var sessionLabel = gameObject.AddComponent<OpenObserverSessionLabel>();
        sessionLabel.Update();
        Assert.False(sessionLabel._wasSet);
        var text = gameObject.AddComponent<TextMeshProUGUI>();
        sessionLabel._label = text;
        sessionLabel.Update();
        Assert.Same(text, sessionLabel._label);
        Assert.True(sessionLabel._wasSet);
    }
}
