/*
 * Hooks the parameterless OnExit method of the FireLaser state through MonoDetour. Prefix, Postfix
 * and ILHook each resolve OnExit through Target, then register a detour or IL manipulator with the
 * supplied manager. When manager is null, they use DefaultMonoDetourManager.Instance.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.MajorConstruct.Weapon.FireLaser {
    internal static class OnExit
    {
        public delegate void PrefixSignature(global::EntityStates.MajorConstruct.Weapon.FireLaser self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.MajorConstruct.Weapon.FireLaser self);
        /// <summary>
        /// Postfix delegates get the FireLaser instance after OnExit has finished.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// Reflection runs again on each hook request. Casting -1 to BindingFlags matches public
        /// and non-public methods alike. A lookup that finds no parameterless OnExit throws
        /// MissingMethodException, naming the type and method.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.MajorConstruct.Weapon.FireLaser)
                .GetMethod("OnExit", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.MajorConstruct.Weapon.FireLaser", "OnExit");
        }
    }
}
