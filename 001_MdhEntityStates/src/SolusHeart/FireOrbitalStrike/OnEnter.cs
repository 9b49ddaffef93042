/*
 * Provides MonoDetour prefix, postfix and IL hooks for the FireOrbitalStrike state's OnEnter. All
 * of them target the parameterless method found by Target() and register with the caller's manager
 * or the default one.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusHeart.FireOrbitalStrike
{
    internal static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // If manager is null, the shared default instance is used.
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// A postfix runs once the original OnEnter body has finished.
        /// </summary>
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

        public delegate void PrefixSignature(global::EntityStates.SolusHeart.FireOrbitalStrike self);
        public delegate void PostfixSignature(global::EntityStates.SolusHeart.FireOrbitalStrike self);
        /// <summary>
        /// With ~0 BindingFlags any visibility or static-ness matches, and the empty type array
        /// allows only a no-argument OnEnter. A failed lookup throws MissingMethodException.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusHeart.FireOrbitalStrike).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusHeart.FireOrbitalStrike", "OnEnter");
    }
}
