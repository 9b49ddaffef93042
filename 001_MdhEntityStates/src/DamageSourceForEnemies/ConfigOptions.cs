using BepInEx.Configuration;

namespace DamageSourceForEnemies;

internal static class ConfigOptions
{
    /// <summary>
    /// No hook of this plug-in reads a setting yet, so there is nothing to bind.
    /// </summary>
    internal static void BindConfigEntries(ConfigFile config)
    {
    }
}
