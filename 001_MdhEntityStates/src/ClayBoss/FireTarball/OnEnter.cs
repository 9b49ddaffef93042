/*
 * Lets callers hook the parameterless OnEnter of EntityStates.ClayBoss.FireTarball with MonoDetour
 * as a prefix, a postfix or an IL edit. Each method resolves the target on every call and
 * registers it with the caller's manager, falling back to DefaultMonoDetourManager.Instance.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.ClayBoss.FireTarball
{
    internal static class OnEnter
    {
        public delegate void PrefixSignature(global::EntityStates.ClayBoss.FireTarball self);
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBoss.FireTarball self);
        public static MonoDetourHook Postfix
        (
            PostfixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// An IL manipulator rewrites the method body itself, unlike the prefix and postfix
        /// delegates, which only run before or after it.
        /// </summary>
        public static MonoDetourHook ILHook
        (
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// The lookup throws MissingMethodException rather than returning null, so a renamed or
        /// removed OnEnter on FireTarball fails at the hooking call.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBoss.FireTarball).GetMethod(
                "OnEnter",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBoss.FireTarball", "OnEnter");
    }
}
