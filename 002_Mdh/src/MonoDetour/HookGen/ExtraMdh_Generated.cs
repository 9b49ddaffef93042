/*
 * Supplies the shared default hook manager and two marker attributes.
 */
namespace MonoDetour.HookGen
{
    static class DefaultMonoDetourManager
    {
        /// <summary>
        /// Names the manager after this assembly's simple name.
        /// </summary>
        internal static MonoDetourManager New() => new(typeof(DefaultMonoDetourManager).Assembly.GetName().Name!);

        /// <summary>
        /// Created once, during type initialization, then reused by every hook call given no
        /// manager.
        /// </summary>
        internal static MonoDetourManager Instance { get; } = New();
    }
}

namespace BepInEx
{
    /// <summary>
    /// Uses of this attribute are dropped at compile time unless the CodeGeneration symbol is
    /// defined.
    /// </summary>
    [System.Diagnostics.Conditional("CodeGeneration")]
    [System.AttributeUsage(System.AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    sealed class BepInAutoPluginAttribute : System.Attribute
    {
        public BepInAutoPluginAttribute(string id = null, string name = null, string version = null) { }
    }
}

namespace BepInEx.Preloader.Core.Patching
{
    [System.Diagnostics.Conditional("CodeGeneration")]
    [System.AttributeUsage(System.AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    sealed class PatcherAutoPluginAttribute : System.Attribute
    {
        public PatcherAutoPluginAttribute(string id = null, string name = null, string version = null) { }
    }
}
