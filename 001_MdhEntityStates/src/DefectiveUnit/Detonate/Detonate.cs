/*
 * Exposes hook registration for two parameterless methods of the DefectiveUnit Detonate state,
 * OnEnter and FixedUpdate, with one nested static class per method. Both classes have the same
 * shape. Prefix, Postfix and ILHook each call their own Target to find the method by reflection,
 * then pass it with the caller's delegate, config and apply flag to the given manager or the
 * default one.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using RoR2;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.DefectiveUnit.Detonate {
    internal static class OnEnter {
        public delegate void PostfixSignature(global::EntityStates.DefectiveUnit.Detonate self);
        public delegate void PrefixSignature(global::EntityStates.DefectiveUnit.Detonate self);
        /// <summary>
        /// A prefix runs before the original body and receives the state instance as self; the
        /// returned MonoDetourHook is the caller's handle for this registration.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Target runs again on every registration call, so each hook repeats the reflection
        /// lookup; the empty Type array selects only the overload that takes no arguments.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.DefectiveUnit.Detonate).GetMethod("OnEnter",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.DefectiveUnit.Detonate).FullName, "OnEnter");
    }

    internal static class FixedUpdate {
        public delegate void PostfixSignature(global::EntityStates.DefectiveUnit.Detonate self);
        public delegate void PrefixSignature(global::EntityStates.DefectiveUnit.Detonate self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Same lookup as OnEnter's Target, but for FixedUpdate. It throws MissingMethodException
        /// if Detonate does not declare FixedUpdate itself, because the all-bits flags include
        /// DeclaredOnly.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.DefectiveUnit.Detonate).GetMethod("FixedUpdate",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.DefectiveUnit.Detonate).FullName, "FixedUpdate");
    }
}
