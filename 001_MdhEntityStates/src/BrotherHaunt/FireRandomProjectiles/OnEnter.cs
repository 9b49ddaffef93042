/*
 * Hooks the parameterless OnEnter of EntityStates.BrotherHaunt.FireRandomProjectiles with
 * MonoDetour, as a prefix, a postfix or an IL manipulation. Every entry point looks up the target
 * again through Target() before registering anything. A missing method therefore fails at the
 * hooking call rather than later.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.BrotherHaunt.FireRandomProjectiles
{
    internal static class OnEnter
    {
        public delegate void PrefixSignature(global::EntityStates.BrotherHaunt.FireRandomProjectiles self);
        /// <summary>
        /// A null manager falls back to DefaultMonoDetourManager.Instance, and config and
        /// applyByDefault are passed through unchanged. The returned MonoDetourHook is the caller's
        /// handle to the hook that was registered.
        /// </summary>
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.BrotherHaunt.FireRandomProjectiles self);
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
        /// The empty type array picks only the overload with no parameters. If none matches,
        /// GetMethod returns null and the ?? turns that into a MissingMethodException.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.BrotherHaunt.FireRandomProjectiles).GetMethod(
                "OnEnter",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.BrotherHaunt.FireRandomProjectiles", "OnEnter");
    }
}
