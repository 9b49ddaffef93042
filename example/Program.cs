// The host's part: loads both plug-ins from their assemblies as the loader does (each one created,
// logged and its Awake called), with the config folder given on the command line or a default one.
using System;
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Bootstrap;

if (args.Length > 0)
    Paths.ConfigPath = Path.GetFullPath(args[0]);
Console.WriteLine("Config folder: " + Paths.ConfigPath);

foreach (string name in new[] { "DamageSourceForEnemies", "StarstormSquared" })
{
    Assembly assembly = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, name + ".dll"));
    foreach (BaseUnityPlugin plugin in Chainloader.LoadPlugins(assembly))
        Console.WriteLine($"Loaded {plugin.Info.Metadata.GUID} {plugin.Info.Metadata.Version}");
}
