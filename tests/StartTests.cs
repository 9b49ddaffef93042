/*
 * Checks what the shared start leaves behind. Both plug-ins must be registered in
 * Chainloader.PluginInfos and log to the console with their level and name. The StarstormSquared
 * .cfg controls debug output: a start with an empty folder writes DebugLogging = False and prints
 * nothing. ModSupport answers from PluginInfos and keeps the first answer it gives.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Bootstrap;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void BothPluginsStartThroughTheLoader()
        {
            // Calling Started.Console runs Started's static constructor, so the start has happened
            // before PluginInfos is read.
            string log = Started.Console(() =>
            {
                DamageSourceForEnemies.Log.Info("one");
                StarstormSquared.Log.Warning("two");
            });

            Assert.Contains(DamageSourceForEnemies.Plugin.Id, Chainloader.PluginInfos.Keys);
            Assert.Same(StarstormSquared.Plugin.PluginInfo, Chainloader.PluginInfos[StarstormSquared.Plugin.Id]);
            Assert.Contains("[Info   :DamageSourceForEnemies] one", log);
            Assert.Contains("[Warning:StarstormSquared] two", log);
            // Started wrote lowercase "true", so finding "True" shows the loader rewrote the file
            // after reading it.
            Assert.Contains("DebugLogging = True", File.ReadAllText(Path.Combine(Started.ConfigFolder, StarstormSquared.Plugin.Id + ".cfg")));
        }

        [Fact]
        public void DebugLogWritesOnlyWhenTheCfgTurnsItOn()
        {
            string on = Started.Console(() => StarstormSquared.Log.Debug("shown"));
            string folder = Directory.CreateTempSubdirectory("mdh-default").FullName;
            Assembly alone = Started.StartAlone(folder);
            // The alone copy's Log is a different type from this context's StarstormSquared.Log,
            // so its non-public Debug is reached by reflection.
            MethodInfo debug = alone.GetType("StarstormSquared.Log").GetMethod("Debug", BindingFlags.Static | BindingFlags.NonPublic);
            string off = Started.Console(() => debug.Invoke(null, new object[] { "hidden" }));

            Assert.Contains("[Debug  :StarstormSquared] shown", on);
            Assert.Equal("", off);
            Assert.Contains("DebugLogging = False", File.ReadAllText(Path.Combine(folder, StarstormSquared.Plugin.Id + ".cfg")));
        }

        [Fact]
        public void ModSupportAnswersFromTheLoadedPluginsAndKeepsItsFirstAnswer()
        {
            // EnemiesReturns is registered before its first read. Robomando is read first and
            // registered after, and the second read still being false shows the first answer is
            // kept.
            Chainloader.PluginInfos["com.Viliger.EnemiesReturns"] = new PluginInfo();
            bool robomando = StarstormSquared.ModSupport.Robomando.ModIsRunning;
            Chainloader.PluginInfos["com.rob.RobomandoMod"] = new PluginInfo();

            Assert.True(StarstormSquared.ModSupport.EnemiesReturns.ModIsRunning);
            Assert.False(robomando);
            Assert.False(StarstormSquared.ModSupport.Robomando.ModIsRunning);
        }
    }
}
