/*
 * Builds MonoDetour prefix, postfix and IL hooks on the ArtilleryStrike state's
 * FireMissiles(float) method. Each entry point resolves the method through Target() and hands it
 * to a manager along with the caller's delegate, config and apply flag.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusAmalgamator.ArtilleryStrike
{
    internal static class FireMissiles
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // When no manager is passed, the hook is registered with the shared default instance,
            // so hooks made this way all end up in that one manager.
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook,  MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// salvoDelay is taken by ref so that a prefix can replace the float the original method
        /// receives.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.ArtilleryStrike self, ref float salvoDelay);
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.ArtilleryStrike self, ref float salvoDelay);
        /// <summary>
        /// BindingFlags ~0 sets every flag, so public, non-public, static and instance methods all
        /// match. Only the overload taking exactly one float is chosen, and a failed lookup throws
        /// MissingMethodException instead of passing null on.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusAmalgamator.ArtilleryStrike).GetMethod("FireMissiles", (System.Reflection.BindingFlags)~0, null, new Type[] { typeof(float) }, null) ?? throw new MissingMethodException("EntityStates.SolusAmalgamator.ArtilleryStrike", "FireMissiles");
    }
}
