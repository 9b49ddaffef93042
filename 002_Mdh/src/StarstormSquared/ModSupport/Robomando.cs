/*
 * Reports whether the Robomando plugin is loaded, checking the chainloader once on first read and
 * caching the answer.
 */
namespace StarstormSquared.ModSupport
{
    internal static class Robomando
    {
        private static bool? _enabled;
        internal static bool ModIsRunning
        {
            get
            {
                if (_enabled is null)
                {
                    _enabled = BepInEx.Bootstrap.Chainloader.PluginInfos.ContainsKey("com.rob.RobomandoMod");
                }
                return _enabled.Value;
            }
        }
    }
}
