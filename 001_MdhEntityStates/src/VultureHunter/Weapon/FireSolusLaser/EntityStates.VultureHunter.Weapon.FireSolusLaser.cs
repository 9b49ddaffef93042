/*
 * Provides hook entry points for the OnEnter and FixedUpdate methods of the game's FireSolusLaser
 * entity state. Each nested class uses Target to find the method by reflection. Its Prefix,
 * Postfix and ILHook helpers then register a hook on the supplied MonoDetourManager, or on the
 * default manager when manager is null. Both targets take no parameters, so every delegate here
 * takes only the state instance.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;
using EntityStates.VultureHunter.Weapon;
using EntityStates;
using RoR2;
using Object = UnityEngine.Object;

namespace Mdh.EntityStates.VultureHunter.Weapon.FireSolusLaser
{
    internal static class OnEnter
    {
        /// <summary>
        /// Config and applyByDefault go unchanged to the manager. The returned MonoDetourHook is
        /// the only reference to this registration.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Casting -1 to BindingFlags turns on every flag. The lookup therefore includes non-public
        /// and static members, ignores case, and, because of DeclaredOnly, skips inherited methods.
        /// Type.EmptyTypes picks the parameterless overload. If it is absent,
        /// MissingMethodException is thrown from whichever helper called Target.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.VultureHunter.Weapon.FireSolusLaser).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.VultureHunter.Weapon.FireSolusLaser", "OnEnter");
        public delegate void PostfixSignature(global::EntityStates.VultureHunter.Weapon.FireSolusLaser self);
        public delegate void PrefixSignature(global::EntityStates.VultureHunter.Weapon.FireSolusLaser self);
    }
}
namespace Mdh.EntityStates.VultureHunter.Weapon.FireSolusLaser
{
    internal static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Repeats the reflection lookup on each helper call, so a missing FixedUpdate makes every
        /// registration attempt throw.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.VultureHunter.Weapon.FireSolusLaser).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.VultureHunter.Weapon.FireSolusLaser", "FixedUpdate");
        public delegate void PostfixSignature(global::EntityStates.VultureHunter.Weapon.FireSolusLaser self);
        public delegate void PrefixSignature(global::EntityStates.VultureHunter.Weapon.FireSolusLaser self);
    }
}
