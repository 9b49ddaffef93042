/*
 * Exposes hook registration for three parameterless methods of
 * EntityStates.CloneDrone.CloneDroneCook, with one static class per target method. In each class,
 * Target() finds the method by reflection. Prefix, ControlFlowPrefix, Postfix and ILHook each pass
 * that MethodBase, with the caller's delegate or IL manipulator, to a MonoDetourManager and return
 * the resulting MonoDetourHook. When no manager is given, they all use
 * DefaultMonoDetourManager.Instance. Nothing is cached, so Target() repeats its lookup on every
 * registration.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using System;
using System.Reflection;

namespace Mdh.EntityStates.CloneDrone.CloneDroneCook
{
    // Detours for 'EntityStates.CloneDrone.CloneDroneCook'.

    internal static class FixedUpdate
    {
        /// <summary>
        /// Registers hook to run before FixedUpdate; self is the state instance the method was
        /// called on. A null manager falls back to the shared default one, and config and
        /// applyByDefault are passed on unchanged. If Target() throws, no hook is created.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Uses the same PrefixDetour type as Prefix. The only difference is the delegate, which
        /// returns a ReturnFlow value instead of nothing.
        /// </summary>
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Follows the same path as Prefix but uses PostfixDetour, so the delegate is registered to
        /// run after FixedUpdate.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Takes a manipulator that edits the method's IL instead of a delegate, and registers it
        /// through the manager's ILHook rather than Hook&lt;T&gt;.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// Each signature carries only self because the matched overload takes no parameters.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.CloneDrone.CloneDroneCook self);

        public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.CloneDrone.CloneDroneCook self);

        public delegate void PostfixSignature(global::EntityStates.CloneDrone.CloneDroneCook self);

        /// <summary>
        /// Looks up the method again on every call, so each of the four registration methods pays
        /// for one reflection lookup.
        /// </summary>
        public static MethodBase Target()
        {
            Type type = typeof(global::EntityStates.CloneDrone.CloneDroneCook);
            // The -1 cast turns on every BindingFlags bit. That covers non-public and static members
            // but also DeclaredOnly and IgnoreCase, so a FixedUpdate only inherited from a base type
            // is not found and letter case is ignored.
            // Type.EmptyTypes restricts the match to the overload with no parameters.
            MethodInfo m = type.GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null);
            // A null result means there is no matching parameterless FixedUpdate, and the throw
            // stops the calling hook method before it reaches any manager.
            if(m is null)
            {
                // Consider logging all available methods using System.Type.GetMethods.
                throw new MissingMethodException(type.FullName, "FixedUpdate");
            }

            return m;
        }
    }

    /// <summary>
    /// Provides the same four registration methods as the FixedUpdate class, aimed at OnEnter of
    /// the same type.
    /// </summary>
    internal static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public delegate void PrefixSignature(global::EntityStates.CloneDrone.CloneDroneCook self);

        public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.CloneDrone.CloneDroneCook self);

        public delegate void PostfixSignature(global::EntityStates.CloneDrone.CloneDroneCook self);

        public static MethodBase Target()
        {
            Type type = typeof(global::EntityStates.CloneDrone.CloneDroneCook);
            // Uses the same flags and empty parameter list as the FixedUpdate lookup, so only a
            // parameterless OnEnter declared on CloneDroneCook matches.
            MethodInfo m = type.GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null);
            // The exception carries the type's full name and the method name, which shows which of
            // the three targets failed.
            if(m is null)
            {
                // Consider logging all available methods using System.Type.GetMethods.
                throw new MissingMethodException(type.FullName, "OnEnter");
            }

            return m;
        }
    }

    /// <summary>
    /// Each class calls its own Target(), so hooking OnExit does not depend on OnEnter or
    /// FixedUpdate being found.
    /// </summary>
    internal static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public delegate void PrefixSignature(global::EntityStates.CloneDrone.CloneDroneCook self);

        public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.CloneDrone.CloneDroneCook self);

        public delegate void PostfixSignature(global::EntityStates.CloneDrone.CloneDroneCook self);

        public static MethodBase Target()
        {
            Type type = typeof(global::EntityStates.CloneDrone.CloneDroneCook);
            MethodInfo m = type.GetMethod("OnExit", (BindingFlags)(-1), null, Type.EmptyTypes, null);
            if(m is null)
            {
                // Consider logging all available methods using System.Type.GetMethods.
                throw new MissingMethodException(type.FullName, "OnExit");
            }

            return m;
        }
    }
}
