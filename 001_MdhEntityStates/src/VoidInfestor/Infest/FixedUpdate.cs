/*
 * Hooks the parameterless FixedUpdate method of the Infest state through MonoDetour. Prefix,
 * Postfix and ILHook each look the method up through Target, then register with the supplied
 * manager. If manager is null, they use DefaultMonoDetourManager.Instance.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.VoidInfestor.Infest {
    internal static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.VoidInfestor.Infest self);
        /// <summary>
        /// The prefix receives the Infest instance before FixedUpdate runs. The config and
        /// applyByDefault arguments pass through unchanged.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.VoidInfestor.Infest self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// Flags cast from -1 include both public and non-public methods, and the empty type array
        /// requires zero parameters. A failed lookup throws MissingMethodException, naming the type
        /// and method.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.VoidInfestor.Infest)
                .GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.VoidInfestor.Infest", "FixedUpdate");
        }
    }
}
