/*
 * Writes log lines to standard output and error lines to standard error, one line each.
 */
using System;

namespace Shipmates.Utils.Helpers
{
    public static class Logger
    {
        public static void Log(string message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
