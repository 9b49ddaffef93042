/*
 * This is the entry point BepInEx calls on load. It stores the logger, binds configuration
 * entries, and then runs this assembly's hook initializers, in that order, so each earlier step is
 * in place for the later ones.
 */
using BepInEx;
using MonoDetour;

namespace DamageSourceForEnemies;

[BepInPlugin(Id, "DamageSourceForEnemies", "2.0.2")]
[BepInDependency("com.score.EnemiesPlusPlus", BepInDependency.DependencyFlags.SoftDependency)]
[BepInDependency("com.Nuxlar.AugmentedVoidReaver", BepInDependency.DependencyFlags.SoftDependency)]
public class Plugin : BaseUnityPlugin
{
    public const string Id = "DorraRen.DamageSourceForEnemies";
    public static string Name => "DamageSourceForEnemies";
    public static string Version => "2.0.2";

    public void Awake()
    {
        Log.Init(Logger);

        ConfigOptions.BindConfigEntries(Config);
        MonoDetourManager.InvokeHookInitializers(typeof(Plugin).Assembly);
    }
}
