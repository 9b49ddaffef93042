/*
 * Exposes hook points on two parameterless methods of the Weapon.FireLunarShards state: OnEnter
 * and FixedUpdate. Each static class finds its method by reflection in Target() and offers Prefix,
 * Postfix and ILHook methods that register a hook for it on a MonoDetourManager. The default
 * instance is used unless the caller passes a manager.
 */
#pragma warning disable CS0649, IDE0079

using System;
using MonoDetour.HookGen;
using RoR2;
using EntityStates.BrotherMonster.Weapon;
using MonoDetour.DetourTypes;
using MonoDetour;
using MonoDetour.Cil;

namespace Mdh.EntityStates.BrotherMonster.Weapon.FireLunarShards
{
    static class OnEnter
    {
        /// <summary>
        /// Target() is evaluated after the manager expression but before the manager's Hook is
        /// entered. An unresolvable target therefore throws before the manager is asked to do
        /// anything.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            // The type is named with global:: and its full Weapon namespace. Without the prefix,
            // EntityStates would resolve to the enclosing Mdh.EntityStates namespace and not to
            // the game's state types.
            var method = typeof(global::EntityStates.BrotherMonster.Weapon.FireLunarShards).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.Weapon.FireLunarShards", "OnEnter");
            return method;
        }

        /// <summary>
        /// self is the FireLunarShards instance. Because the target has no parameters, the hook
        /// receives nothing else.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.Weapon.FireLunarShards self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.Weapon.FireLunarShards self);
    }

    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            // This uses the same all-flags search as OnEnter. FixedUpdate must be declared on
            // FireLunarShards itself with no parameters, or MissingMethodException is thrown
            // below.
            var method = typeof(global::EntityStates.BrotherMonster.Weapon.FireLunarShards).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.Weapon.FireLunarShards", "FixedUpdate");
            return method;
        }

        /// <summary>
        /// Prefix and postfix get distinct delegate types, so each entry point accepts only its own
        /// kind, even though both take just the FireLunarShards instance.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.Weapon.FireLunarShards self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.Weapon.FireLunarShards self);
    }
}
