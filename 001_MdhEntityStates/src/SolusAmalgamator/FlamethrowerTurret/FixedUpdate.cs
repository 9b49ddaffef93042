/*
 * Lets callers hook FlamethrowerTurret's FixedUpdate with a prefix, a postfix or an IL
 * manipulator. The prefix and postfix delegates take just the turret state instance, matching a
 * method with no arguments. Every registration goes to whichever manager is passed, or to the
 * default manager when it is null.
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

namespace Mdh.EntityStates.SolusAmalgamator.FlamethrowerTurret {
    internal static class FixedUpdate {
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerTurret self);
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerTurret self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// If FlamethrowerTurret only inherits FixedUpdate without declaring it, this lookup fails.
        /// The all-bits mask includes DeclaredOnly, so GetMethod returns null and the
        /// null-coalescing throw raises MissingMethodException.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.SolusAmalgamator.FlamethrowerTurret).GetMethod("FixedUpdate",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.SolusAmalgamator.FlamethrowerTurret).FullName, "FixedUpdate");
    }
}
