/*
 * Lets other code attach to the parameterless FixedUpdate of
 * EntityStates.BrotherHaunt.FireRandomProjectiles through MonoDetour. A prefix delegate runs
 * before the method body, a postfix runs after it, and an IL manipulator rewrites the body itself.
 * Each of the three entry points resolves the target through Target(). It then hands that target,
 * with the caller's config and apply flag, to the given manager or to the shared default one.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.BrotherHaunt.FireRandomProjectiles
{
    internal static class FixedUpdate
    {
        /// <summary>
        /// The hook gets only the running state instance as self, because the target takes no
        /// parameters.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.BrotherHaunt.FireRandomProjectiles self);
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
        /// Casting ~0 sets every BindingFlags bit, so public, private, instance and static methods
        /// all match and names compare case-insensitively. DeclaredOnly is also set, so only
        /// methods declared on this exact type count, not inherited ones.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.BrotherHaunt.FireRandomProjectiles).GetMethod(
                "FixedUpdate",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.BrotherHaunt.FireRandomProjectiles", "FixedUpdate");
    }
}
