/*
 * Collects queued log entries and sends them as one batch to an OpenObserve bucket. StartUpload
 * schedules ManageLogs periodically. Each pass moves the shared static queue into _tempLogs under
 * _logLock, and UploadLogs then joins each entry's payload and hands the result to
 * _openObserveManager. The upload callback empties _tempLogs and parses the response; when the
 * batch is accepted, it adds the batch size to the log stream's daily count and saves it.
 */
using Cysharp.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.Linq;
using Newtonsoft.Json.Linq;
using Shipmates.Utils.Helpers;

#nullable enable
namespace Shipmates.Utils
{
    public class OpenObserveLogger : MonoBehaviour
    {
        public static string LATEST_CRASH_REPORTED_KEY = "LATEST_CRASH_REPORTED";

        public string _openObserveLogBucket = "error_logs";
        public bool _autoStartUpload = false;
        public OpenObserveManager _openObserveManager = null;
        public OpenObserveLogStream _logStream = null;
        /// <summary>
        /// Static, so every logger instance drains the same queue; this class only touches it while
        /// holding _logLock.
        /// </summary>
        public static List<BaseLogInstance> _logInstances = []; 
        public static Dictionary<LogType, string> LogTypeToKey = new() { { LogType.Error, "error" }, { LogType.Assert, "assert" }, { LogType.Warning, "warning" }, { LogType.Log, "info" }, { LogType.Exception, "exception" } };
        public static object _logLock = new();

        /// <summary>
        /// A dataset of {"Time": &lt;time&gt;, "Version": &lt;version&gt;, "LogLevel": &lt;log_level&gt;, "ErrorMessage": &lt;error_message&gt;}
        /// </summary>
        public StringBuilder _payload = new();
        public bool _uploadStarted = false;
        public List<BaseLogInstance> _tempLogs = [];

        /// <summary>
        /// A function that defines what data the log should be bundled in prior to being sent.
        /// </summary>
        public static Func<string, string, LogType, BaseLogInstance>? _createLogInstanceFunction;

        async UniTask ManageLogs()
        {
            // Null settings count as disabled, so the loop stops draining batches once either flag
            // is off or unset.
            while ((BackendHelpers.Settings.OpenObserve.EnableErrorReporting ?? false) && (BackendHelpers.Settings.OpenObserve.EnableLogging ?? false))
            {
                bool issuesDetected = false;
                // Moves the shared queue into _tempLogs and records whether anything was pending;
                // if the lock is not obtained, the loop yields a frame and retries.
                if (!ThreadSafeContainerHelpers.TemporarilyAcquireLock(_logLock, _tempLogs, () => { _tempLogs.AddRange(_logInstances); _logInstances.Clear(); issuesDetected = _tempLogs.Count > 0; }))
                {
                    Logger.Log("Failed to lock logs!");
                    await UniTask.Yield();
                    continue;
                }

                if (issuesDetected && (BackendHelpers.Settings.OpenObserve.EnableErrorReporting ?? false)) await UploadLogs();
                // Each pass waits here until _autoStartUpload is true before the settings are
                // checked again.
                await UniTask.WaitUntil(() => _autoStartUpload);
            }
        }

        async UniTask UploadLogs()
        {
            var data = new StringBuilder();

            ThreadSafeContainerHelpers.TemporarilyAcquireLock(_logLock, _tempLogs, () =>
            {
                _tempLogs.ForEach(l =>
                {
                    data.Append(l.CreatePayload());
                });
            });

            _payload.Clear();

            // The callback returns true on every failure path and false only after the batch has
            // been counted as accepted.
            await _openObserveManager.TryUploadString(data.ToString(), _openObserveLogBucket, "errors", async (success, data) => {
                var uploadedCount = _tempLogs.Count;
                // _tempLogs is emptied before the result is inspected, whatever the outcome.
                _tempLogs.Clear();
                _uploadStarted = false;

                if (success)
                {
                    try
                    {
                        var response = JArray.Parse(data!);
                        // A response whose first element lists no successful records counts as a
                        // rejection, and only the first failure's error is logged.
                        if (response.Any() && response[0]["successful"].ToObject<List<string>>().Count <= 0)
                        {
                            Logger.Log($"Record failed to upload! Reason: '{response[0]["failed"][0]["error"]}'");
                            return true;
                        }

                        _logStream._logEntriesAddedToday += uploadedCount;
                        _logStream.SaveStreamData();
                        return false;
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError($"Failed to parse reporting data! See below.\nException: {ex}");
                    }
                }
                return true;
            });
        }

        public void StartUpload()
        {
            // Passes 5f * 60 = 300 as the period, with immediate set to false.
            MiscUtils.RunPeriodically(ManageLogs, 5f * 60, "Upload of logs to OpenObserve", false, immediate: false);
        }
    }
}
