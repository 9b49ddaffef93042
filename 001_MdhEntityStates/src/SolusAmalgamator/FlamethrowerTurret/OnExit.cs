/*
 * Hook registration for FlamethrowerTurret's parameterless OnExit. Prefix and Postfix request the
 * matching detour kind with a delegate that takes the state instance, while ILHook passes a
 * manipulator instead. All three use Target together with the given or default manager.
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
    internal static class OnExit {
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerTurret self);
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerTurret self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// The lookup needs OnExit declared on FlamethrowerTurret with no parameters. On failure,
        /// MissingMethodException carries the turret type's full name and OnExit, and because
        /// Target runs before the manager call, no hook is created.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.SolusAmalgamator.FlamethrowerTurret).GetMethod("OnExit",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.SolusAmalgamator.FlamethrowerTurret).FullName, "OnExit");
    }
}
