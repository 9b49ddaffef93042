/*
 * Exposes hook entry points for methods of three boss entity-state types, with one static class
 * for each target method. The classes are grouped by namespace, so the same class name (OnEnter,
 * FixedUpdate, OnExit, DetonateAuthority) is reused for each state type. Each class pairs typed
 * Prefix and Postfix delegates with Prefix, Postfix and ILHook registration methods, and all three
 * find the method to patch through that class's Target(). A registration goes to the manager
 * passed in, or to the shared default manager when none is given, and returns the MonoDetourHook
 * so the caller keeps hold of it. Nothing is stored here, and every registration call does its own
 * reflection lookup.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoMod.Cil;
using RoR2;
using System;
using UnityEngine;

namespace Mdh.EntityStates.FalseSonBoss.CorruptedPathsDash
{
    /// <summary>
    /// Hook points for CorruptedPathsDash.OnEnter. The namespace, not the class name, decides which
    /// state type is hooked, because the same class name appears again under each state namespace
    /// below.
    /// </summary>
    static class OnEnter
    {
        /// <summary>
        /// A prefix takes the running state instance as its only argument and returns nothing,
        /// which matches a parameterless void target.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.CorruptedPathsDash self);
        /// <summary>
        /// Registers a prefix through the given manager, or through
        /// HookGen.DefaultMonoDetourManager.Instance when manager is null. The config and
        /// applyByDefault arguments are passed through unchanged. Target() is evaluated as an
        /// argument first, so if the method is missing, MissingMethodException is thrown before any
        /// hook exists.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// The postfix delegate has the same shape as the prefix, because the target has no return
        /// value for it to receive.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.CorruptedPathsDash self);
        /// <summary>
        /// The same call as Prefix, except it asks for a PostfixDetour, so the hook runs after the
        /// original method body instead of before it.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Registers an IL manipulator instead of a delegate. The manipulator gets
        /// ILManipulationInfo for the target so it can rewrite the method's instructions, which is
        /// why no signature delegate is needed here.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Finds the method by name with (BindingFlags)(-1), which sets every flag bit. Public and
        /// non-public, instance and static members all match, and because DeclaredOnly is also set,
        /// only a method declared on this exact type is found. Array.Empty&lt;Type&gt;() picks the
        /// overload with no parameters. A null result is turned into MissingMethodException naming
        /// the type and the method.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.CorruptedPathsDash).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.CorruptedPathsDash", "OnEnter");
    }

    /// <summary>
    /// FixedUpdate hooks for the dash state. They have the same form as OnEnter, and only the
    /// method name passed to GetMethod differs.
    /// </summary>
    static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.CorruptedPathsDash self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.CorruptedPathsDash self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Nothing is cached, so every Prefix, Postfix or ILHook call repeats this reflection
        /// lookup.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.CorruptedPathsDash).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.CorruptedPathsDash", "FixedUpdate");
    }
    /// <summary>
    /// OnExit hooks for the dash state, built the same way as the two classes above.
    /// </summary>
    static class OnExit
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.CorruptedPathsDash self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.CorruptedPathsDash self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// If no parameterless OnExit is declared directly on CorruptedPathsDash, this throws each
        /// time a hook is registered.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.CorruptedPathsDash).GetMethod("OnExit", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.CorruptedPathsDash", "OnExit");
    }
}


namespace Mdh.EntityStates.FalseSonBoss.CorruptedPaths
{
    /// <summary>
    /// Hook points for CorruptedPaths. These classes have the same names as the dash ones, so a
    /// caller must import or qualify this namespace to hook this state and not the dash state.
    /// </summary>
    static class OnEnter
    {
        /// <summary>
        /// The delegate is typed to CorruptedPaths, so a hook written for the dash state cannot be
        /// passed here by mistake.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.CorruptedPaths self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.CorruptedPaths self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Looked up on CorruptedPaths itself. An OnEnter that is only inherited from a base type
        /// is not matched, because DeclaredOnly is part of the flags.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.CorruptedPaths).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.CorruptedPaths", "OnEnter");
    }
    /// <summary>
    /// FixedUpdate hooks for CorruptedPaths, with the same shape as OnEnter.
    /// </summary>
    static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.CorruptedPaths self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.CorruptedPaths self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.CorruptedPaths).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.CorruptedPaths", "FixedUpdate");
    }

    /// <summary>
    /// OnExit hooks for CorruptedPaths.
    /// </summary>
    static class OnExit
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.CorruptedPaths self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.CorruptedPaths self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// A failed lookup raises MissingMethodException with the type and method names for
        /// diagnosis.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.CorruptedPaths).GetMethod("OnExit", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.CorruptedPaths", "OnExit");
    }

    /// <summary>
    /// DetonateAuthority is the only target in this namespace that returns a value, a
    /// BlastAttack.Result, and only the postfix signature shows this.
    /// </summary>
    static class DetonateAuthority
    {
        /// <summary>
        /// The prefix still receives just the instance, so it can neither see nor set the result.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.CorruptedPaths self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// The postfix receives the result by ref, so the hook can read what the detonation
        /// returned and assign a different value that the original caller then gets.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.CorruptedPaths self, ref global::RoR2.BlastAttack.Result returnValue);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Matched on an empty parameter list, so an overload of DetonateAuthority that takes
        /// arguments is never chosen.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.CorruptedPaths).GetMethod("DetonateAuthority", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.CorruptedPaths", "DetonateAuthority");
    }
}


namespace Mdh.EntityStates.FalseSonBoss.LunarRain
{
    /// <summary>
    /// Hook points for LunarRain. The set of classes is the same as for CorruptedPaths, including a
    /// DetonateAuthority with a result-carrying postfix.
    /// </summary>
    static class OnEnter
    {
        /// <summary>
        /// Typed to LunarRain, so CorruptedPaths hooks and LunarRain hooks cannot be swapped.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.LunarRain self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.LunarRain self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// The same all-flags, parameterless lookup, run against LunarRain.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.LunarRain).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.LunarRain", "OnEnter");
    }
    /// <summary>
    /// FixedUpdate hooks for LunarRain.
    /// </summary>
    static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.LunarRain self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.LunarRain self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.LunarRain).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.LunarRain", "FixedUpdate");
    }
    /// <summary>
    /// OnExit hooks for LunarRain.
    /// </summary>
    static class OnExit
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.LunarRain self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.LunarRain self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.LunarRain).GetMethod("OnExit", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.LunarRain", "OnExit");
    }
    /// <summary>
    /// Works like CorruptedPaths.DetonateAuthority: the prefix sees only the instance, and the
    /// postfix gets the BlastAttack.Result by ref.
    /// </summary>
    static class DetonateAuthority
    {
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.LunarRain self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Assigning to returnValue here changes the result that LunarRain.DetonateAuthority hands
        /// back to its caller.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.LunarRain self, ref global::RoR2.BlastAttack.Result returnValue);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Throws MissingMethodException when called if LunarRain does not itself declare a
        /// parameterless DetonateAuthority.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.FalseSonBoss.LunarRain).GetMethod("DetonateAuthority", (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.LunarRain", "DetonateAuthority");
    }
}
