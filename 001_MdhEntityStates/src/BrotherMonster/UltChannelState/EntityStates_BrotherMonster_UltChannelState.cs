/*
 * Gives hook access to four parameterless methods of UltChannelState: OnEnter, FixedUpdate,
 * FireWave and OnExit. Each static class pairs a Target() lookup with Prefix, Postfix and ILHook
 * methods, which pass that MethodBase and the caller's delegate or IL manipulator to a
 * MonoDetourManager (DefaultMonoDetourManager.Instance by default). The lookup happens on every
 * call, so two hooks on the same method do two reflection searches. A renamed or removed target
 * fails with MissingMethodException only when a hook is requested, since these classes hold no
 * static state.
 */
#pragma warning disable CS0649, IDE0079

using System;
using MonoDetour.HookGen;
using RoR2;
using EntityStates.BrotherMonster;
using MonoDetour.DetourTypes;
using MonoDetour;
using MonoDetour.Cil;

namespace Mdh.EntityStates.BrotherMonster.UltChannelState
{
    static class OnEnter
    {
        /// <summary>
        /// Nothing is cached here. Each call does a fresh lookup and a fresh Hook request, then
        /// returns the manager's MonoDetourHook to the caller.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// config and applyByDefault are forwarded to the manager's ILHook exactly as in the two
        /// detour variants.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            // Passing null as binder and modifiers leaves overload choice to the default binder,
            // which here only has to choose among parameterless methods named OnEnter.
            var method = typeof(global::EntityStates.BrotherMonster.UltChannelState).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.UltChannelState", "OnEnter");
            return method;
        }

        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.UltChannelState self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.UltChannelState self);
    }

    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            // The name match ignores case because IgnoreCase is among the set flags. If the state
            // declared two parameterless methods whose names differ only in case, GetMethod would
            // throw an AmbiguousMatchException instead of returning null.
            var method = typeof(global::EntityStates.BrotherMonster.UltChannelState).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.UltChannelState", "FixedUpdate");
            return method;
        }

        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.UltChannelState self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.UltChannelState self);
    }

    /// <summary>
    /// FireWave takes no parameters, so a prefix or postfix learns about the call only through the
    /// UltChannelState instance passed as self.
    /// </summary>
    static class FireWave
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            // Example: if FireWave is a private instance method, the NonPublic and Instance flags
            // still match it. If it is defined only on a base class, DeclaredOnly excludes it,
            // method is null, and the exception below is thrown.
            var method = typeof(global::EntityStates.BrotherMonster.UltChannelState).GetMethod("FireWave", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.UltChannelState", "FireWave");
            return method;
        }

        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.UltChannelState self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.UltChannelState self);
    }

    /// <summary>
    /// Like the other three lookups, this one fails if UltChannelState inherits OnExit without
    /// declaring its own override.
    /// </summary>
    static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            var method = typeof(global::EntityStates.BrotherMonster.UltChannelState).GetMethod("OnExit", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            // The exception carries the type and member names as strings, so its message still
            // names the target even though no MethodBase was obtained.
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.UltChannelState", "OnExit");
            return method;
        }

        /// <summary>
        /// Both signatures take the UltChannelState as their only argument, mirroring a
        /// parameterless instance target.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.UltChannelState self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.UltChannelState self);
    }
}
