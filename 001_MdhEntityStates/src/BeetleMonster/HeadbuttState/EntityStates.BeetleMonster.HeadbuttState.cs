/*
 * Provides Prefix, Postfix and ILHook registration for the FixedUpdate method of the game's
 * HeadbuttState entity state. Each helper resolves the method through Target and registers the
 * hook on the supplied MonoDetourManager, or on the default one when none is given.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;
using EntityStates.BeetleMonster;
using EntityStates;
using RoR2;
using RoR2.Orbs;
using Object = UnityEngine.Object;

namespace Mdh.EntityStates.BeetleMonster.HeadbuttState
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
        /// Setting all BindingFlags bits reaches non-public members, ignores case, and excludes
        /// inherited methods because DeclaredOnly is included. A miss throws
        /// MissingMethodException.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.BeetleMonster.HeadbuttState).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.BeetleMonster.HeadbuttState", "FixedUpdate");
        public delegate void PostfixSignature(global::EntityStates.BeetleMonster.HeadbuttState self);
        public delegate void PrefixSignature(global::EntityStates.BeetleMonster.HeadbuttState self);
    }
}
