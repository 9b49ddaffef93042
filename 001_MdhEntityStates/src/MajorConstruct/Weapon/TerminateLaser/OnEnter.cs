/*
 * Hooks the parameterless OnEnter method of the TerminateLaser state through MonoDetour. Prefix
 * and Postfix attach delegates that receive the state instance, and ILHook passes a manipulator
 * that edits the method's IL. All three call Target for the method and fall back to the default
 * manager when manager is null.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.MajorConstruct.Weapon.TerminateLaser {
    internal static class OnEnter
    {
        public delegate void PrefixSignature(global::EntityStates.MajorConstruct.Weapon.TerminateLaser self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.MajorConstruct.Weapon.TerminateLaser self);
        /// <summary>
        /// Postfix hooks receive the TerminateLaser instance once OnEnter has returned.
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
        /// Reflection is repeated on every call. The all-bits flags find OnEnter whether public or
        /// not, and the empty type array excludes overloads with parameters. When no match exists,
        /// MissingMethodException is thrown rather than returning null.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.MajorConstruct.Weapon.TerminateLaser)
                .GetMethod("OnEnter", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.MajorConstruct.Weapon.TerminateLaser", "OnEnter");
        }
    }
}
