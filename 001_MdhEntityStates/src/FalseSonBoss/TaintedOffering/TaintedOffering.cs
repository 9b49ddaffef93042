/*
 * Provides hook entry points for four methods of the boss TaintedOffering state: OnEnter,
 * FixedUpdate, FireProjectile and OnExit, with one static class each. Each class offers Prefix,
 * Postfix and ILHook registration. These find the target through Target(), forward to the supplied
 * manager or to the shared default one, and return the MonoDetourHook. All four targets are
 * treated as parameterless methods without a returned value that a hook could see, so both
 * delegate kinds take only the state instance.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoMod.Cil;
using RoR2;
using System;
using UnityEngine;

namespace Mdh.EntityStates.FalseSonBoss.TaintedOffering
{
    /// <summary>
    /// OnEnter hooks. Every class below repeats this pattern and differs only in the method name
    /// given to GetMethod.
    /// </summary>
    static class OnEnter
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.TaintedOffering self);
        /// <summary>
        /// A null manager falls back to HookGen.DefaultMonoDetourManager.Instance. The returned
        /// hook is what a caller keeps in order to manage the detour later.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.TaintedOffering self);
        /// <summary>
        /// Registers a PostfixDetour, which runs after the original OnEnter body.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// (BindingFlags)(-1) sets all flag bits, so non-public and static members match.
        /// DeclaredOnly is set as well, so inherited methods do not match. A miss throws
        /// MissingMethodException on each call.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.TaintedOffering).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.TaintedOffering", "OnEnter");
    }
    /// <summary>
    /// FixedUpdate hooks for TaintedOffering.
    /// </summary>
    static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.TaintedOffering self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.TaintedOffering self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.TaintedOffering).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.TaintedOffering", "FixedUpdate");
    }
    /// <summary>
    /// FireProjectile hooks. Unlike the DetonateAuthority ones in the other states, this postfix
    /// delegate has no returnValue parameter and is declared like the prefix.
    /// </summary>
    static class FireProjectile
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.TaintedOffering self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.TaintedOffering self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// The manipulator is bound to FireProjectile's body, so instructions inside it can be
        /// changed instead of only wrapped.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.TaintedOffering).GetMethod("FireProjectile", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.TaintedOffering", "FireProjectile");
    }
    /// <summary>
    /// OnExit hooks for TaintedOffering.
    /// </summary>
    static class OnExit
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.TaintedOffering self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.TaintedOffering self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Throws MissingMethodException when called if TaintedOffering does not itself declare a
        /// parameterless OnExit.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.TaintedOffering).GetMethod("OnExit", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.TaintedOffering", "OnExit");
    }
}
