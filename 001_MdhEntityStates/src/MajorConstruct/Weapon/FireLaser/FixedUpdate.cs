/*
 * Hooks the parameterless FixedUpdate method of the FireLaser state through MonoDetour. Sibling
 * classes in this namespace do the same for ModifyBullet, OnEnter and OnExit of the same type.
 * Prefix, Postfix and ILHook each call Target, then register with the passed manager or the
 * default one.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System.Reflection;

namespace Mdh.EntityStates.MajorConstruct.Weapon.FireLaser
{
    internal static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.MajorConstruct.Weapon.FireLaser self);
        /// <summary>
        /// The prefix delegate gets the FireLaser instance before FixedUpdate runs. A null manager
        /// selects DefaultMonoDetourManager.Instance.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.MajorConstruct.Weapon.FireLaser self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// Reflection runs again on every hook request; nothing is cached. Flags cast from -1 cover
        /// both public and non-public methods. Throws MissingMethodException when no parameterless
        /// FixedUpdate exists.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.MajorConstruct.Weapon.FireLaser)
                .GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.MajorConstruct.Weapon.FireLaser", "FixedUpdate");
        }
    }
}
