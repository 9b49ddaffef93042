/*
 * Hooks the parameterless OnExit method of the FireCrabCannonBase state through MonoDetour. Prefix
 * and postfix delegates get the instance before or after OnExit, and ILHook rewrites its IL. All
 * three obtain the method from Target and register with the passed manager, or with the default
 * one when manager is null.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase {
    internal static class OnExit
    {
        public delegate void PrefixSignature(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase self);
        /// <summary>
        /// Postfix delegates receive the FireCrabCannonBase instance once OnExit has finished.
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
        /// Reflection is repeated on every call. The all-bits flag value matches OnExit whatever
        /// its access, and the empty type array requires no parameters. A failed match throws
        /// MissingMethodException naming the type and method, so no hook is created.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase)
                .GetMethod("OnExit", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase", "OnExit");
        }
    }
}
