/*
 * Provides hook registration for three parameterless methods of
 * EntityStates.CloneDrone.CloneDroneSearch: Clone, OnEnter and OnExit. Each method has its own
 * static class, and that class's Target() resolves the method by reflection. The class's Prefix,
 * ControlFlowPrefix, Postfix and ILHook then hand that MethodBase and the caller's delegate or
 * manipulator to a MonoDetourManager and return the MonoDetourHook. When the caller omits the
 * manager, the shared DefaultMonoDetourManager.Instance is used. The classes share no state, and
 * every registration resolves its target anew.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using System;
using System.Reflection;

namespace Mdh.EntityStates.CloneDrone.CloneDroneSearch
{
    // Detours for 'EntityStates.CloneDrone.CloneDroneSearch'.

    internal static class Clone
    {
        /// <summary>
        /// Hooks a delegate to run before Clone, receiving the CloneDroneSearch instance as self.
        /// With a null manager the default shared manager is used, and config and applyByDefault
        /// are forwarded as given.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Goes through PrefixDetour exactly like Prefix. The only difference is the delegate type,
        /// which returns ReturnFlow rather than void.
        /// </summary>
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Uses PostfixDetour instead of PrefixDetour, so the delegate is attached after Clone
        /// rather than before it.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Takes an IL manipulator rather than a delegate and goes through the manager's ILHook
        /// method instead of Hook&lt;T&gt;.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// The signatures have no arguments besides self, matching the zero-parameter overload that
        /// Target() selects.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.CloneDrone.CloneDroneSearch self);

        public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.CloneDrone.CloneDroneSearch self);

        public delegate void PostfixSignature(global::EntityStates.CloneDrone.CloneDroneSearch self);

        /// <summary>
        /// Performs the reflection lookup on each call, with no caching, so every registration
        /// method repeats it.
        /// </summary>
        public static MethodBase Target()
        {
            Type type = typeof(global::EntityStates.CloneDrone.CloneDroneSearch);
            // Casting -1 sets every flag, so public, non-public, instance and static methods are
            // all searched. It also sets DeclaredOnly and IgnoreCase: an inherited, non-overridden
            // Clone is not found, and the name matches without regard to case. Type.EmptyTypes
            // limits the match to the parameterless overload.
            MethodInfo m = type.GetMethod("Clone", (BindingFlags)(-1), null, Type.EmptyTypes, null);
            // No matching method leads to the throw below, so the hook methods fail before a
            // manager sees the target.
            if(m is null)
            {
                // Consider logging all available methods using System.Type.GetMethods.
                throw new MissingMethodException(type.FullName, "Clone");
            }

            return m;
        }
    }

    /// <summary>
    /// Offers the same registration set as the Clone class, aimed at OnEnter of CloneDroneSearch.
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

        public delegate void PrefixSignature(global::EntityStates.CloneDrone.CloneDroneSearch self);

        public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.CloneDrone.CloneDroneSearch self);

        public delegate void PostfixSignature(global::EntityStates.CloneDrone.CloneDroneSearch self);

        public static MethodBase Target()
        {
            Type type = typeof(global::EntityStates.CloneDrone.CloneDroneSearch);
            // Applies the same flag rules as the Clone lookup, so only a declared, parameterless
            // OnEnter is found.
            MethodInfo m = type.GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null);
            // The thrown exception names both the type and OnEnter, which tells the three lookups
            // apart in a failure.
            if(m is null)
            {
                // Consider logging all available methods using System.Type.GetMethods.
                throw new MissingMethodException(type.FullName, "OnEnter");
            }

            return m;
        }
    }

    /// <summary>
    /// Because every class resolves its own target, hooks on OnExit work even if Clone or OnEnter
    /// cannot be found.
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

        public delegate void PrefixSignature(global::EntityStates.CloneDrone.CloneDroneSearch self);

        public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.CloneDrone.CloneDroneSearch self);

        public delegate void PostfixSignature(global::EntityStates.CloneDrone.CloneDroneSearch self);

        public static MethodBase Target()
        {
            Type type = typeof(global::EntityStates.CloneDrone.CloneDroneSearch);
            // As with the other two lookups, only a parameterless OnExit declared on this type
            // matches.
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
