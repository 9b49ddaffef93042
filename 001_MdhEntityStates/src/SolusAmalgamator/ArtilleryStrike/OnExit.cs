/*
 * Exposes MonoDetour prefix, postfix and IL hook helpers for the ArtilleryStrike state's OnExit.
 * Each one finds the method with Target() and passes it, together with config and applyByDefault,
 * to the given or default manager.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusAmalgamator.ArtilleryStrike
{
    internal static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook,  MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // A postfix registered here runs after the original OnExit body.
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// A null manager means the shared DefaultMonoDetourManager instance takes the IL hook.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.ArtilleryStrike self);
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.ArtilleryStrike self);
        /// <summary>
        /// BindingFlags ~0 turns on every flag, so neither visibility nor static or instance limits
        /// the search. The empty type list picks the no-argument OnExit, and no match throws
        /// MissingMethodException.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusAmalgamator.ArtilleryStrike).GetMethod("OnExit", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusAmalgamator.ArtilleryStrike", "OnExit");
    }
}
