/*
 * Hooks FlamethrowerTurret's FireFlamethrower, whose parameters are a string followed by two
 * Vector3 values. The delegates mirror them in that order, after the state instance, as ref
 * muzzleString, direction and origin. Prefix, Postfix and ILHook all resolve the same method
 * through Target before registering with the given or default manager.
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
    internal static class FireFlamethrower {
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerTurret self, ref string muzzleString, ref Vector3 direction, ref Vector3 origin);
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerTurret self, ref string muzzleString, ref Vector3 direction, ref Vector3 origin);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// The Type array lists string, Vector3, Vector3, and reflection matches by type and
        /// position. So the delegates' direction and origin names carry no weight in this lookup,
        /// and the overload must take exactly those three types in that order.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.SolusAmalgamator.FlamethrowerTurret).GetMethod("FireFlamethrower",
            ~BindingFlags.Default, null, new Type[] { typeof(System.String), typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3) }, null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.SolusAmalgamator.FlamethrowerTurret).FullName, "FireFlamethrower");
    }
}
