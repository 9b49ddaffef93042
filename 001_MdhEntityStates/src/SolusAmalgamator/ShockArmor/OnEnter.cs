/*
 * Wraps MonoDetour hooking of the ShockArmor state's OnEnter. Each helper defaults the manager,
 * resolves the parameterless OnEnter through Target() and returns the MonoDetourHook that the
 * manager builds.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusAmalgamator.ShockArmor
{
    internal static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // A null manager is replaced by the shared default, so callers may leave it out.
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook,  MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// config and applyByDefault pass straight through to the manager unchanged.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.ShockArmor self);
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.ShockArmor self);
        /// <summary>
        /// Every call to Target() repeats the reflection lookup. With ~0 flags all member kinds
        /// qualify, the empty type array demands no parameters, and a failed lookup throws
        /// MissingMethodException.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusAmalgamator.ShockArmor).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusAmalgamator.ShockArmor", "OnEnter");
    }
}
