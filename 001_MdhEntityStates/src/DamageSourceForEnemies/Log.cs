/*
 * Routes the plugin's log calls through a single BepInEx log source. Init must run before Error,
 * Fatal, Info, Message or Warning, because each of those uses the stored source.
 */
using BepInEx.Logging;

namespace DamageSourceForEnemies;

internal static class Log
{
    private static ManualLogSource _logSource;

    internal static void Init(ManualLogSource logSource)
    {
        _logSource = logSource;
    }

    internal static void Debug(object data) { }
    internal static void Error(object data) => _logSource.LogError(data);
    internal static void Fatal(object data) => _logSource.LogFatal(data);
    internal static void Info(object data) => _logSource.LogInfo(data);
    internal static void Message(object data) => _logSource.LogMessage(data);
    internal static void Warning(object data) => _logSource.LogWarning(data);
}
