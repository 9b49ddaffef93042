/*
 * Registers prefix, postfix or IL hooks on the parameterless FixedUpdate of the SolusAmalgamator
 * FlamethrowerCannon state. Each registration resolves the method through Target. It then sends
 * the method, with the caller's delegate, config and apply flag, to the supplied manager, falling
 * back to DefaultMonoDetourManager.Instance.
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
    internal static class FixedUpdate {
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerCannon self);
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerCannon self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Array.Empty&lt;Type&gt;() restricts the match to the no-argument FixedUpdate.
        /// DeclaredOnly, carried by the all-bits flag mask, makes an inherited FixedUpdate throw
        /// MissingMethodException rather than match.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.SolusAmalgamator.FlamethrowerCannon).GetMethod("FixedUpdate",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.SolusAmalgamator.FlamethrowerCannon).FullName, "FixedUpdate");
    }
}
