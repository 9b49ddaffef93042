using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using BepInEx;
using BepInEx.Bootstrap;
using Xunit;

// The plug-ins are started once per process and the console is captured: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Both plug-ins started once for the run, as the loader starts them, with a config folder whose
    /// StarstormSquared .cfg turns DebugLogging on, and SS2's part done first: beta content on and
    /// DUT's damage type reserved.
    /// </summary>
    static class Started
    {
        internal static string ConfigFolder { get; } = Directory.CreateTempSubdirectory("mdh-config").FullName;

        static Started()
        {
            File.WriteAllText(Path.Combine(ConfigFolder, StarstormSquared.Plugin.Id + ".cfg"), "[Debug]\nDebugLogging = true\n");
            SS2.SS2Config.enableBeta.value = true;
            SS2.Survivors.DUT.DUTDamageType = R2API.DamageAPI.ReserveDamageType();
            Paths.ConfigPath = ConfigFolder;
            Chainloader.LoadPlugins(typeof(DamageSourceForEnemies.Plugin).Assembly);
            Chainloader.LoadPlugins(typeof(StarstormSquared.Plugin).Assembly);
        }

        internal static void Ensure()
        {
        }

        internal static string Console(Action action)
        {
            TextWriter console = System.Console.Out;
            var captured = new StringWriter();
            System.Console.SetOut(captured);
            try
            {
                action();
            }
            finally
            {
                System.Console.SetOut(console);
            }
            return captured.ToString();
        }

        /// <summary>
        /// Starts StarstormSquared once more, in a load context of its own with its own copy of the
        /// stand-ins, for a start with other settings; setup runs on that copy first.
        /// </summary>
        internal static Assembly StartAlone(string configFolder, Action<Assembly> setup = null)
        {
            var context = new AssemblyLoadContext(null);
            Assembly stubs = context.LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "Stubs.dll"));
            Assembly plugin = context.LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "StarstormSquared.dll"));
            setup?.Invoke(stubs);
            stubs.GetType("BepInEx.Paths").GetProperty("ConfigPath").SetValue(null, configFolder);
            stubs.GetType("BepInEx.Bootstrap.Chainloader").GetMethod("LoadPlugins").Invoke(null, new object[] { plugin });
            return plugin;
        }
    }
}
