/*
 * Hooks the ArtilleryStrike state's parameterless OnEnter through MonoDetour. The prefix, postfix
 * and IL variants share one reflection lookup in Target() and one manager fallback rule.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusAmalgamator.ArtilleryStrike
{
    internal static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // When the caller gives no manager, the hook is registered with the shared default
            // one.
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
        /// Both signatures take only the state instance, because OnEnter has no parameters to
        /// expose.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.ArtilleryStrike self);
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.ArtilleryStrike self);
        /// <summary>
        /// Target() runs its reflection again on every helper call. If OnEnter is absent it throws
        /// MissingMethodException, so the hook call itself fails.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusAmalgamator.ArtilleryStrike).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusAmalgamator.ArtilleryStrike", "OnEnter");
    }
}
