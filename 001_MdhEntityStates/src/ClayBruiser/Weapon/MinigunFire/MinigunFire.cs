/*
 * Gathers MonoDetour hook entry points for four parameterless methods of
 * EntityStates.ClayBruiser.Weapon.MinigunFire: OnEnter, FixedUpdate, OnFireAuthority and OnExit,
 * one static class per method. Each class offers a prefix that runs before the original body, a
 * postfix that runs after it, and an IL manipulation that rewrites the body. The classes share no
 * state. Each resolves its own target through its own Target() on every call and registers on the
 * manager the caller passes, or on DefaultMonoDetourManager.Instance when that is null. Hooking
 * one of these methods has no effect on the other three.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.ClayBruiser.Weapon.MinigunFire
{
    /// <summary>
    /// Hook entry points for MinigunFire.OnEnter.
    /// </summary>
    internal static class OnEnter
    {
        /// <summary>
        /// The delegate takes only the MinigunFire instance, matching a target with no parameters.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.ClayBruiser.Weapon.MinigunFire self);
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBruiser.Weapon.MinigunFire self);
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
        /// Every BindingFlags bit is set, so private and static methods match, but DeclaredOnly
        /// keeps the search to methods MinigunFire declares itself. The empty type array picks the
        /// no-argument overload, and a null result becomes MissingMethodException.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBruiser.Weapon.MinigunFire).GetMethod(
                "OnEnter",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBruiser.Weapon.MinigunFire", "OnEnter");
    }

    /// <summary>
    /// Hook entry points for MinigunFire.FixedUpdate, resolved independently of the other classes
    /// in this namespace.
    /// </summary>
    internal static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.ClayBruiser.Weapon.MinigunFire self);
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBruiser.Weapon.MinigunFire self);
        /// <summary>
        /// The postfix runs after the original FixedUpdate body on the same instance.
        /// </summary>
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
        /// The lookup is repeated on each hooking call with no caching, so registering several
        /// hooks performs several reflection searches.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBruiser.Weapon.MinigunFire).GetMethod(
                "FixedUpdate",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBruiser.Weapon.MinigunFire", "FixedUpdate");
    }

    /// <summary>
    /// Hook entry points for MinigunFire.OnFireAuthority. It is looked up and hooked the same way
    /// as the other three methods.
    /// </summary>
    internal static class OnFireAuthority
    {
        public delegate void PrefixSignature(global::EntityStates.ClayBruiser.Weapon.MinigunFire self);
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBruiser.Weapon.MinigunFire self);
        public static MonoDetourHook Postfix
        (
            PostfixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// The manipulator gets the IL of OnFireAuthority to rewrite. A null manager again falls
        /// back to the shared default.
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
        /// Only a parameterless OnFireAuthority declared on MinigunFire matches. With IgnoreCase
        /// among the flags, the name comparison ignores letter case.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBruiser.Weapon.MinigunFire).GetMethod(
                "OnFireAuthority",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBruiser.Weapon.MinigunFire", "OnFireAuthority");
    }

    /// <summary>
    /// Hook entry points for MinigunFire.OnExit. This target is resolved on MinigunFire, separately
    /// from the MinigunState.OnExit target.
    /// </summary>
    internal static class OnExit
    {
        public delegate void PrefixSignature(global::EntityStates.ClayBruiser.Weapon.MinigunFire self);
        /// <summary>
        /// config and applyByDefault pass through unchanged to whichever manager registers the
        /// prefix.
        /// </summary>
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBruiser.Weapon.MinigunFire self);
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
        /// DeclaredOnly means this finds OnExit only if MinigunFire itself declares it. Otherwise
        /// MissingMethodException is thrown from the hooking call.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBruiser.Weapon.MinigunFire).GetMethod(
                "OnExit",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBruiser.Weapon.MinigunFire", "OnExit");
    }
}
