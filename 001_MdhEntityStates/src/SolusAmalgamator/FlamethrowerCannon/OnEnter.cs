/*
 * Provides prefix, postfix and IL hook registration for FlamethrowerCannon's parameterless
 * OnEnter. The prefix and postfix delegates receive only the state instance, while the IL
 * manipulator rewrites the method body instead. All three go through Target and then to the passed
 * manager or the default one.
 */
using EntityStates.SolusAmalgamator;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using RoR2;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.SolusAmalgamator.FlamethrowerCannon {
    internal static class OnEnter {
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerCannon self);
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerCannon self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Each call to Prefix, Postfix or ILHook repeats this reflection lookup, so registering
        /// several hooks on OnEnter looks the method up once per hook, with the same result each
        /// time for an unchanged type.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.SolusAmalgamator.FlamethrowerCannon).GetMethod("OnEnter",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.SolusAmalgamator.FlamethrowerCannon).FullName, "OnEnter");
    }
}
