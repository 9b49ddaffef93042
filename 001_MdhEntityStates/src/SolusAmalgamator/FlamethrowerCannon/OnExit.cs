/*
 * Hook registration for FlamethrowerCannon's parameterless OnExit, split into a prefix, a postfix
 * and an IL-edit entry point. Nothing is cached or stored here: every call reflects the target
 * again and returns the MonoDetourHook the manager creates.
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
    internal static class OnExit {
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerCannon self);
        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.FlamethrowerCannon self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// ~BindingFlags.Default turns on every flag, so the name match ignores case and is limited
        /// to methods declared on FlamethrowerCannon. The empty argument list selects the
        /// parameterless OnExit, and no match throws with the type's full name.
        /// </summary>
        public static MethodBase Target() =>
            typeof(global::EntityStates.SolusAmalgamator.FlamethrowerCannon).GetMethod("OnExit",
            ~BindingFlags.Default, null, Array.Empty<Type>(), null)
            ?? throw new MissingMethodException(typeof(global::EntityStates.SolusAmalgamator.FlamethrowerCannon).FullName, "OnExit");
    }
}
