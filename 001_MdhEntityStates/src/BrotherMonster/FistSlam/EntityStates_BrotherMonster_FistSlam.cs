/*
 * Makes three methods of the FistSlam state hookable, OnEnter, FixedUpdate and OnExit, each
 * through its own static class of the same shape. A caller picks Prefix or Postfix to run a void
 * delegate that receives the FistSlam instance before or after the original, or picks ILHook to
 * rewrite the method's IL. All three resolve the target with Target() and register on the given
 * manager, falling back to DefaultMonoDetourManager.Instance.
 */
#pragma warning disable CS0649, IDE0079

using System;
using MonoDetour.HookGen;
using RoR2;
using EntityStates.BrotherMonster;
using MonoDetour.DetourTypes;
using MonoDetour;
using MonoDetour.Cil;

namespace Mdh.EntityStates.BrotherMonster.FistSlam
{
    static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// Because of the ?? fallback, passing null and omitting the manager both use
        /// DefaultMonoDetourManager.Instance. config is forwarded as given, null included.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            // The BindingFlags cast sets all bits, including DeclaredOnly. An OnEnter that
            // FistSlam inherits from a base state without overriding it is therefore not found and
            // leads to the exception below.
            var method = typeof(global::EntityStates.BrotherMonster.FistSlam).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.FistSlam", "OnEnter");
            return method;
        }

        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.FistSlam self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.FistSlam self);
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
            // Each class repeats this lookup for its own method name. If the target changes, the
            // GetMethod argument and both strings in the exception must be edited together.
            var method = typeof(global::EntityStates.BrotherMonster.FistSlam).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.FistSlam", "FixedUpdate");
            return method;
        }

        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.FistSlam self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.FistSlam self);
    }

    static class OnExit
    {
        /// <summary>
        /// Registering a hook does not call OnExit; the hook runs only when the game itself calls
        /// the method.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            var method = typeof(global::EntityStates.BrotherMonster.FistSlam).GetMethod("OnExit", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            // The manager expression and Target() are evaluated as arguments before the manager's
            // Hook or ILHook is entered. A failed lookup therefore throws before the manager is
            // invoked at all.
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.FistSlam", "OnExit");
            return method;
        }

        /// <summary>
        /// The delegate type fixes which detour kind it goes with: PrefixSignature is paired with
        /// PrefixDetour and PostfixSignature with PostfixDetour, as in the methods above.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.FistSlam self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.FistSlam self);
    }
}
