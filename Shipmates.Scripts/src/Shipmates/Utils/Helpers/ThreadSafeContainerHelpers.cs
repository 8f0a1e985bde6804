using System;
using System.Threading;

namespace Shipmates.Utils.Helpers
{
    public static class ThreadSafeContainerHelpers
    {
        /// <summary>
        /// Takes lockObject and the container without waiting, runs action while holding both, then
        /// releases them. False when either was held elsewhere and action did not run.
        /// </summary>
        public static bool TemporarilyAcquireLock(object lockObject, object container, Action action)
        {
            if (!Monitor.TryEnter(lockObject))
            {
                return false;
            }
            try
            {
                if (!Monitor.TryEnter(container))
                {
                    return false;
                }
                try
                {
                    action();
                    return true;
                }
                finally
                {
                    Monitor.Exit(container);
                }
            }
            finally
            {
                Monitor.Exit(lockObject);
            }
        }
    }
}
