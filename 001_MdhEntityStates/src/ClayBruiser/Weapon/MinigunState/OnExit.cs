/*
 * Hooks the parameterless OnExit of EntityStates.ClayBruiser.Weapon.MinigunState through
 * MonoDetour as a prefix, a postfix or an IL rewrite. Target() resolves the method fresh on each
 * call, and the hook goes to the caller's manager or to DefaultMonoDetourManager.Instance.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.ClayBruiser.Weapon.MinigunState
{
    internal static class OnExit
    {
        /// <summary>
        /// self is typed as MinigunState, so the hook binds to the method declared on that type,
        /// not to MinigunFire's OnExit.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.ClayBruiser.Weapon.MinigunState self);
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBruiser.Weapon.MinigunState self);
        public static MonoDetourHook Postfix
        (
            PostfixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook
        (
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Every BindingFlags bit is set, including DeclaredOnly, so only an OnExit declared on
        /// MinigunState with no parameters matches. Otherwise MissingMethodException is raised.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBruiser.Weapon.MinigunState).GetMethod(
                "OnExit",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBruiser.Weapon.MinigunState", "OnExit");
    }
}
