/*
 * Hooks the parameterless FixedUpdate method of the TerminateLaser state through MonoDetour. Each
 * of the three entry points attaches a different kind of hook: a prefix, a postfix, or an IL
 * manipulator that rewrites the method body. Each one obtains the method from Target and registers
 * with the given or default manager.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.MajorConstruct.Weapon.TerminateLaser {
    internal static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.MajorConstruct.Weapon.TerminateLaser self);
        /// <summary>
        /// The prefix delegate sees the TerminateLaser instance before FixedUpdate executes. A null
        /// manager means DefaultMonoDetourManager.Instance is used.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.MajorConstruct.Weapon.TerminateLaser self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// The flags cover every binding kind, and the empty type array restricts the match to the
        /// overload with no parameters. If FixedUpdate cannot be found, MissingMethodException
        /// stops the hook from being created.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.MajorConstruct.Weapon.TerminateLaser)
                .GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.MajorConstruct.Weapon.TerminateLaser", "FixedUpdate");
        }
    }
}
