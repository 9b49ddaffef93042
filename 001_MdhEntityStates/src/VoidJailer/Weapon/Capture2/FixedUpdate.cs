/*
 * Hooks the parameterless FixedUpdate method of the Capture2 state through MonoDetour. Prefix and
 * Postfix attach delegates that receive the state instance before or after the call, and ILHook
 * lets a manipulator rewrite the body. Each entry point uses Target for the method and the default
 * manager when manager is null.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.VoidJailer.Weapon.Capture2 {
    internal static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.VoidJailer.Weapon.Capture2 self);
        /// <summary>
        /// The prefix delegate is handed the Capture2 instance before FixedUpdate executes.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.VoidJailer.Weapon.Capture2 self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// Nothing is cached, so each hook request searches again. The all-bits flags match
        /// regardless of access, and the empty type array requires no parameters. A missing
        /// FixedUpdate throws MissingMethodException.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.VoidJailer.Weapon.Capture2)
                .GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.VoidJailer.Weapon.Capture2", "FixedUpdate");
        }
    }
}
