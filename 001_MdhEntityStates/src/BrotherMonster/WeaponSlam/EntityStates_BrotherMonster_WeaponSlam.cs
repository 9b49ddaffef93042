/*
 * Provides prefix, postfix and IL hooks for the OnEnter and FixedUpdate methods of the WeaponSlam
 * state, using one static class of shared shape per method. Target() fetches the parameterless
 * method by reflection or throws MissingMethodException. Each hook method then forwards that
 * method, with the caller's delegate, to the chosen or default MonoDetourManager.
 */
#pragma warning disable CS0649, IDE0079

using System;
using MonoDetour.HookGen;
using RoR2;
using EntityStates.BrotherMonster;
using MonoDetour.DetourTypes;
using MonoDetour;
using MonoDetour.Cil;

namespace Mdh.EntityStates.BrotherMonster.WeaponSlam
{
    static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// Postfix differs from Prefix only in its detour type argument and delegate type; the
        /// lookup and the choice of manager are identical.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            // Because DeclaredOnly is among the set flags, an OnEnter that WeaponSlam only
            // inherits is not found. The lookup also ignores name case and accepts static or
            // instance methods of any visibility.
            var method = typeof(global::EntityStates.BrotherMonster.WeaponSlam).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.WeaponSlam", "OnEnter");
            return method;
        }

        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.WeaponSlam self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.WeaponSlam self);
    }

    /// <summary>
    /// FixedUpdate repeats the OnEnter layout with its own Target(), so the two targets are
    /// resolved separately and either class can be used without the other.
    /// </summary>
    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            var method = typeof(global::EntityStates.BrotherMonster.WeaponSlam).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.WeaponSlam", "FixedUpdate");
            // The returned MethodBase is never null, and the hook methods in this class pass it on
            // without further checks.
            return method;
        }

        /// <summary>
        /// The hook receives the WeaponSlam state as self and no other arguments, since FixedUpdate
        /// is looked up with an empty parameter list.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.WeaponSlam self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.WeaponSlam self);
    }
}
