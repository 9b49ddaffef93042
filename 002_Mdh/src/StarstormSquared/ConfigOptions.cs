using BepInEx.Configuration;

namespace StarstormSquared
{
    internal static class ConfigOptions
    {
        /// <summary>
        /// Read by Log.Debug; off unless the .cfg turns it on.
        /// </summary>
        internal static ConfigEntry<bool> DebugLogging { get; private set; }

        internal static void BindAllConfigOptions(ConfigFile config)
        {
            DebugLogging = config.Bind("Debug", "DebugLogging", false, "Write debug messages to the log.");
        }
    }
}
