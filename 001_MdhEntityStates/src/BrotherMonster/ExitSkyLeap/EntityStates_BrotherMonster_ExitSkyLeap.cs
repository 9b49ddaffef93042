/*
 * Exposes one static class for each hookable method of the ExitSkyLeap state: OnEnter, FixedUpdate
 * and FireRingAuthority. Each class offers the same three entry points: Prefix and Postfix take a
 * delegate that receives the state instance, and ILHook takes a manipulator for the method's IL.
 * Every entry point first calls its class's Target() to find the method by reflection. It then
 * registers the hook on the supplied manager, or on DefaultMonoDetourManager.Instance when none is
 * given, and returns the resulting MonoDetourHook.
 */
#pragma warning disable CS0649, IDE0079

using System;
using MonoDetour.HookGen;
using RoR2;
using EntityStates.BrotherMonster;
using MonoDetour.DetourTypes;
using MonoDetour;
using MonoDetour.Cil;

namespace Mdh.EntityStates.BrotherMonster.ExitSkyLeap
{
    static class OnEnter
    {
        /// <summary>
        /// Target() runs on every call rather than being cached, so a missing method surfaces here
        /// as a MissingMethodException before the manager is asked for a hook. applyByDefault is
        /// passed through to the manager unchanged.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// Instead of being called with the instance, the manipulator is handed the method's IL to
        /// edit.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            // Type.EmptyTypes restricts the match to the overload with no parameters, so a
            // same-named overload that takes arguments is never picked.
            var method = typeof(global::EntityStates.BrotherMonster.ExitSkyLeap).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.ExitSkyLeap", "OnEnter");
            return method;
        }

        /// <summary>
        /// Both signatures take only the ExitSkyLeap instance and return void, matching the
        /// target's empty parameter list.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.ExitSkyLeap self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.ExitSkyLeap self);
    }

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
            var method = typeof(global::EntityStates.BrotherMonster.ExitSkyLeap).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.ExitSkyLeap", "FixedUpdate");
            return method;
        }

        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.ExitSkyLeap self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.ExitSkyLeap self);
    }

    /// <summary>
    /// FireRingAuthority is looked up with the same all-flags search, so it is found whether it is
    /// public or private, provided ExitSkyLeap itself declares it.
    /// </summary>
    static class FireRingAuthority
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static System.Reflection.MethodBase Target()
        {
            var method = typeof(global::EntityStates.BrotherMonster.ExitSkyLeap).GetMethod("FireRingAuthority", (System.Reflection.BindingFlags)~0, null, System.Type.EmptyTypes, null);
            // A null result means ExitSkyLeap declares no parameterless FireRingAuthority. This is
            // reported by type and member name instead of letting a null MethodBase reach the
            // manager.
            if (method is null)
                throw new System.MissingMethodException("EntityStates.BrotherMonster.ExitSkyLeap", "FireRingAuthority");
            return method;
        }

        public delegate void PrefixSignature(global::EntityStates.BrotherMonster.ExitSkyLeap self);
        public delegate void PostfixSignature(global::EntityStates.BrotherMonster.ExitSkyLeap self);
    }
}
