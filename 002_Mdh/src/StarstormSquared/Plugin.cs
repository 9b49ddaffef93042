/*
 * Entry point that BepInEx loads. Awake binds the config first, then sets up logging and assets,
 * and finally runs every MonoDetour hook initializer in this assembly. Hooks are installed last so
 * that config and assets are ready when their Setup methods run.
 */
namespace StarstormSquared
{
    [BepInEx.BepInDependency("com.TeamMoonstorm.Starstorm2", BepInEx.BepInDependency.DependencyFlags.SoftDependency)]
    [BepInEx.BepInDependency("com.bepis.r2api.language", BepInEx.BepInDependency.DependencyFlags.HardDependency)]
    [BepInEx.BepInDependency("DorraRen.ReheatedItems", BepInEx.BepInDependency.DependencyFlags.SoftDependency)]
    [BepInEx.BepInDependency("com.rune580.riskofoptions", BepInEx.BepInDependency.DependencyFlags.SoftDependency)]
    [BepInEx.BepInPlugin(Id, "StarstormSquared", "1.8.2")]
    public class Plugin : BepInEx.BaseUnityPlugin
    {
        public const string Id = "DorraRen.StarstormSquared";
        public static BepInEx.PluginInfo PluginInfo { get; private set; }

        public void Awake()
        {
            PluginInfo = Info;

            // Bound before Log.Init, so Log.Debug can read DebugLogging as soon as logging starts.
            ConfigOptions.BindAllConfigOptions(Config);

            Log.Init(Logger);

            ModAssets.Init();
            LoadedAssets.LoadAssets();

            MonoDetour.MonoDetourManager.InvokeHookInitializers(typeof(Plugin).Assembly);
        }

        public static string Name { get { return "StarstormSquared"; } }
        /// <summary>
        /// Repeats the version text from the BepInPlugin attribute.
        /// </summary>
        public static string Version { get { return "1.8.2"; } }
    }
}
