/*
 * Exposes prefix, postfix and IL hook registration for ApplyShock, a parameterless method on the
 * SolusAmalgamator ShockArmor state. The delegates receive the ShockArmor instance as self. Each
 * entry point resolves ApplyShock through Target before passing it to the supplied manager or
 * DefaultMonoDetourManager.Instance.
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

namespace Mdh.EntityStates.SolusAmalgamator.ShockArmor {
    internal static class ApplyShock {
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.ShockArmor self);
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.ShockArmor self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Only an ApplyShock declared on ShockArmor itself with no arguments is found, because the
        /// all-bits flag mask includes DeclaredOnly. Otherwise Target throws
        /// MissingMethodException, and the calling Prefix, Postfix or ILHook registers nothing.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.SolusAmalgamator.ShockArmor).GetMethod("ApplyShock",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.SolusAmalgamator.ShockArmor).FullName, "ApplyShock");
    }
}
