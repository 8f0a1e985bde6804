namespace Shipmates.Utils.Helpers
{
    public static class BackendHelpers
    {
        public static class Settings
        {
            /// <summary>
            /// Null until the game sets them, which leaves uploading off.
            /// </summary>
            public static class OpenObserve
            {
                public static bool? EnableErrorReporting;

                public static bool? EnableLogging;
            }
        }
    }
}
