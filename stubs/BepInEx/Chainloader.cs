// Plain stand-in for the BepInEx mod loader: loading the plug-ins of an assembly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BepInEx.Logging;

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        static readonly ManualLogSource log = new("BepInEx");

        /// <summary>
        /// Every plug-in loaded so far, keyed by its GUID.
        /// </summary>
        public static Dictionary<string, PluginInfo> PluginInfos { get; } = new();

        /// <summary>
        /// Finds the BepInPlugin classes of the assembly, creates each, logs it as loaded and calls
        /// its Awake.
        /// </summary>
        public static List<BaseUnityPlugin> LoadPlugins(Assembly assembly)
        {
            var loaded = new List<BaseUnityPlugin>();
            foreach (Type type in assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseUnityPlugin)) && !t.IsAbstract))
            {
                BepInPlugin metadata = type.GetCustomAttribute<BepInPlugin>();
                if (metadata is null)
                    continue;
                var info = new PluginInfo { Metadata = metadata };
                PluginInfos[metadata.GUID] = info;
                var plugin = (BaseUnityPlugin)Activator.CreateInstance(type);
                log.LogInfo($"Loaded [{metadata.Name} {metadata.Version}]");
                type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(plugin, null);
                loaded.Add(plugin);
            }
            return loaded;
        }
    }
}
