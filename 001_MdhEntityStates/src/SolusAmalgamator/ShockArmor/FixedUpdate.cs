/*
 * Provides MonoDetour hooks for the ShockArmor state's parameterless FixedUpdate: a prefix before
 * the body, a postfix after it, or an IL manipulator, all aimed at the method returned by
 * Target().
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusAmalgamator.ShockArmor
{
    internal static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // Omitting the manager parameter routes the hook to the shared default manager.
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
        /// The hook receives the ShockArmor instance as self and nothing else.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.ShockArmor self);
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.ShockArmor self);
        /// <summary>
        /// The lookup ignores visibility and whether the method is static, via all-bits
        /// BindingFlags, and requires zero parameters. A missing method raises
        /// MissingMethodException rather than returning null.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusAmalgamator.ShockArmor).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusAmalgamator.ShockArmor", "FixedUpdate");
    }
}
