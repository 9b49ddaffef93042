/*
 * Hooks the parameterless OnEnter method of the Capture2 state through MonoDetour. Prefix, Postfix
 * and ILHook resolve OnEnter through Target and register with the supplied manager, or with
 * DefaultMonoDetourManager.Instance when manager is null. Delegate hooks receive the Capture2
 * instance as self.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.VoidJailer.Weapon.Capture2 {
    internal static class OnEnter
    {
        public delegate void PrefixSignature(global::EntityStates.VoidJailer.Weapon.Capture2 self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.VoidJailer.Weapon.Capture2 self);
        /// <summary>
        /// The postfix runs after OnEnter returns. The config and applyByDefault arguments are
        /// forwarded unchanged.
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
        /// The flags cast from -1 cover public and non-public members, and the empty type array
        /// selects the overload with no parameters. If OnEnter is not found, this throws
        /// MissingMethodException rather than returning null.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.VoidJailer.Weapon.Capture2)
                .GetMethod("OnEnter", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.VoidJailer.Weapon.Capture2", "OnEnter");
        }
    }
}
