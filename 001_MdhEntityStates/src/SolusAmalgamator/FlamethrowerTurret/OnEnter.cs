/*
 * Entry points for hooking FlamethrowerTurret's parameterless OnEnter before, after or at the IL
 * level. Every method calls Target first, so a missing OnEnter throws at registration time.
 * Otherwise the hook goes to the passed or default manager.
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
    internal static class OnEnter {
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerTurret self);
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerTurret self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Looks up OnEnter by name with every binding flag set, so public and non-public, static
        /// and instance members declared on FlamethrowerTurret all qualify, and the name is
        /// compared case-insensitively. The empty Type array excludes overloads with parameters.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.SolusAmalgamator.FlamethrowerTurret).GetMethod("OnEnter",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.SolusAmalgamator.FlamethrowerTurret).FullName, "OnEnter");
    }
}
