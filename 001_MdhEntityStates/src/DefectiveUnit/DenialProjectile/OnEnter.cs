/*
 * Lets other code attach prefix, postfix or IL hooks to the parameterless OnEnter of the
 * DefectiveUnit DenialProjectile state. Each of the three entry points first resolves the target
 * through Target. It then registers the hook on the supplied manager, or on the shared default
 * manager when none is given.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using RoR2;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.DefectiveUnit.DenialProjectile {
    internal static class OnEnter {
        public delegate void PostfixSignature(global::EntityStates.DefectiveUnit.DenialProjectile self);
        public delegate void PrefixSignature(global::EntityStates.DefectiveUnit.DenialProjectile self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// ~BindingFlags.Default sets every flag, including DeclaredOnly and IgnoreCase. So the
        /// lookup matches a case-insensitive name declared on this type itself, not an inherited
        /// one, and a miss throws MissingMethodException instead of returning null.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.DefectiveUnit.DenialProjectile).GetMethod("OnEnter",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.DefectiveUnit.DenialProjectile).FullName, "OnEnter");
    }
}
