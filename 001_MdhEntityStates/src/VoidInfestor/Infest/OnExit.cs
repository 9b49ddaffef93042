/*
 * Hooks the parameterless OnExit method of the Infest state through MonoDetour. Prefix, Postfix
 * and ILHook share the lookup in Target and hand the result to the given manager. When none is
 * passed, they use DefaultMonoDetourManager.Instance.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.VoidInfestor.Infest {
    internal static class OnExit
    {
        public delegate void PrefixSignature(global::EntityStates.VoidInfestor.Infest self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.VoidInfestor.Infest self);
        /// <summary>
        /// Postfix hooks receive the Infest instance after OnExit has run.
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
        /// Casting -1 to BindingFlags lets both public and private methods match, and the empty
        /// type array requires OnExit to take no arguments. If no such method is found,
        /// MissingMethodException is raised.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.VoidInfestor.Infest)
                .GetMethod("OnExit", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.VoidInfestor.Infest", "OnExit");
        }
    }
}
