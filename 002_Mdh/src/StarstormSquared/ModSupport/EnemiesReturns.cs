/*
 * Reports whether the EnemiesReturns plugin is loaded; the chainloader lookup runs on the first
 * read and its result is cached.
 */
namespace StarstormSquared.ModSupport
{
    internal static class EnemiesReturns
    {
        private static bool? _modexists;
        internal static bool ModIsRunning
        {
            get
            {
                // Null means not checked yet; later reads reuse the stored answer.
                if (_modexists is null)
                {
                    _modexists = BepInEx.Bootstrap.Chainloader.PluginInfos.ContainsKey("com.Viliger.EnemiesReturns");
                }
                return _modexists.Value;
            }
        }
    }
}
