/*
 * Provides hook entry points for three lifecycle methods of the IronHauler ShootProjectile weapon
 * state: OnEnter, FixedUpdate and OnExit. Each nested class pairs a prefix and a postfix delegate
 * type, both taking only the state instance, with three registration methods that differ just in
 * the detour kind they request. None of the classes hold state, and every call looks the target up
 * again before handing the hook to a manager. Which manager owns a hook depends only on the
 * manager argument of that call.
 */
using EntityStates.IronHauler.Weapon;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using RoR2;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.IronHauler.Weapon.ShootProjectile {
    internal static class OnEnter {
        public delegate void PostfixSignature(global::EntityStates.IronHauler.Weapon.ShootProjectile self);
        public delegate void PrefixSignature(global::EntityStates.IronHauler.Weapon.ShootProjectile self);
        /// <summary>
        /// When manager is null, the shared DefaultMonoDetourManager.Instance owns the hook. With
        /// applyByDefault true the detour is active as soon as this returns; otherwise it is
        /// returned unapplied.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Registers a PostfixDetour, so the delegate runs after OnEnter's own body and receives
        /// the same state instance.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Unlike Prefix and Postfix, the IL manipulator edits the instructions of OnEnter itself
        /// rather than adding a call before or after it.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Matches only a method named OnEnter, declared directly on ShootProjectile, with no
        /// parameters. All BindingFlags bits are set, so public, non-public, static and instance
        /// members qualify and case is ignored.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.IronHauler.Weapon.ShootProjectile).GetMethod("OnEnter",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.IronHauler.Weapon.ShootProjectile).FullName, "OnEnter");
    }

    internal static class FixedUpdate {
        public delegate void PostfixSignature(global::EntityStates.IronHauler.Weapon.ShootProjectile self);
        public delegate void PrefixSignature(global::EntityStates.IronHauler.Weapon.ShootProjectile self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// FixedUpdate lookup; if FixedUpdate is not declared, MissingMethodException surfaces from
        /// whichever of Prefix, Postfix or ILHook made the call.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.IronHauler.Weapon.ShootProjectile).GetMethod("FixedUpdate",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.IronHauler.Weapon.ShootProjectile).FullName, "FixedUpdate");
    }

    internal static class OnExit {
        public delegate void PostfixSignature(global::EntityStates.IronHauler.Weapon.ShootProjectile self);
        public delegate void PrefixSignature(global::EntityStates.IronHauler.Weapon.ShootProjectile self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// OnExit lookup, following the same matching rules as the other two Target methods in this
        /// file.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.IronHauler.Weapon.ShootProjectile).GetMethod("OnExit",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.IronHauler.Weapon.ShootProjectile).FullName, "OnExit");
    }
}
