/*
 * Wraps one BepInEx log source in static helpers for the whole mod. Init must run before any
 * helper is called, because each helper writes through the stored source.
 */
namespace StarstormSquared
{
    internal static class Log
    {
        private static BepInEx.Logging.ManualLogSource _logSource;

        internal static void Init(BepInEx.Logging.ManualLogSource logSource)
        {
            _logSource = logSource;
        }

        internal static void Debug(object data)
        {
            // Checked on every call, so changing the option takes effect at once; when it is off,
            // debug messages are dropped.
            if ( ConfigOptions.DebugLogging.Value )
            {
                _logSource.LogDebug(data);
            }
        }

        internal static void Error(object data) =>
            _logSource.LogError(data);

        internal static void Fatal(object data) =>
            _logSource.LogFatal(data);

        internal static void Info(object data) =>
            _logSource.LogInfo(data);

        internal static void Message(object data) =>
            _logSource.LogMessage(data);

        internal static void Warning(object data) =>
            _logSource.LogWarning(data);
    }
}
