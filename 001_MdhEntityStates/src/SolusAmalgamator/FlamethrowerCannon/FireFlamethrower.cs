/*
 * Hooks the FireFlamethrower method of the SolusAmalgamator FlamethrowerCannon state, which takes
 * a single string argument. The prefix and postfix delegates expose that argument as ref string
 * muzzleString after the state instance. Each registration method passes its delegate, together
 * with the reflected target, to the chosen manager.
 */
using EntityStates;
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
    internal static class FireFlamethrower {
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerCannon self, ref string muzzleString);
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerCannon self, ref string muzzleString);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// The Type array holds exactly typeof(System.String), so only the one-string overload is
        /// found. If FireFlamethrower's parameter list changes, the delegates above and this array
        /// must change together, or Target throws.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.SolusAmalgamator.FlamethrowerCannon).GetMethod("FireFlamethrower",
            ~BindingFlags.Default, null, new Type[] { typeof(System.String) }, null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.SolusAmalgamator.FlamethrowerCannon).FullName, "FireFlamethrower");
    }
}
