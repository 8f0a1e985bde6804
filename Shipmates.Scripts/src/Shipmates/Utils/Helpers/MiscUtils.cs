/*
 * Repeats an async action forever at a fixed gap, waiting one interval first unless asked to start
 * at once.
 */
using System;
using System.Threading.Tasks;
using Cysharp.Threading.Tasks;

namespace Shipmates.Utils.Helpers
{
    public static class MiscUtils
    {
        /// <summary>
        /// Runs action every intervalSeconds, the first time at once only when immediate.
        /// </summary>
        public static async UniTask RunPeriodically(Func<UniTask> action, float intervalSeconds, string description, bool logEachRun, bool immediate = false)
        {
            var interval = TimeSpan.FromSeconds(intervalSeconds);
            if (!immediate)
            {
                await Task.Delay(interval);
            }
            // The loop has no exit and ends only if action or the delay throws; each gap starts
            // after the run ends, so a run's own time adds to the period.
            while (true)
            {
                if (logEachRun)
                {
                    Logger.Log($"Running: {description}");
                }
                await action();
                await Task.Delay(interval);
            }
        }
    }
}
