/*
 * Hooks the parameterless OnEnter method of the FireLaser state through MonoDetour. Prefix and
 * Postfix wrap the call with delegates that take the state instance, and ILHook edits its body.
 * The target comes from Target, and registration goes to the given manager or, when that is null,
 * to DefaultMonoDetourManager.Instance.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.MajorConstruct.Weapon.FireLaser {
    internal static class OnEnter
    {
        public delegate void PrefixSignature(global::EntityStates.MajorConstruct.Weapon.FireLaser self);
        /// <summary>
        /// The prefix runs before OnEnter. The config and applyByDefault arguments are handed to
        /// the manager unchanged.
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
        /// The all-bits flag value finds OnEnter regardless of its access level. The empty type
        /// array limits the match to the overload with no parameters. If it is missing, this throws
        /// instead of returning null.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.MajorConstruct.Weapon.FireLaser)
                .GetMethod("OnEnter", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.MajorConstruct.Weapon.FireLaser", "OnEnter");
        }
    }
}
