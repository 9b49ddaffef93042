/*
 * Attaches prefix, postfix or IL hooks to the parameterless FixedUpdate of
 * EntityStates.ClayBoss.ClayBossWeapon.FireBombardment through MonoDetour. All three methods share
 * one pattern: resolve the target with Target(), then register on the caller's manager or, when
 * none is given, DefaultMonoDetourManager.Instance.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.ClayBoss.ClayBossWeapon.FireBombardment
{
    internal static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.ClayBoss.ClayBossWeapon.FireBombardment self);
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBoss.ClayBossWeapon.FireBombardment self);
        public static MonoDetourHook Postfix
        (
            PostfixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// The manipulator edits the target's IL directly instead of running around it. It
        /// therefore sees whatever the method body contains at the time the hook is applied.
        /// </summary>
        public static MonoDetourHook ILHook
        (
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Target() runs again on every Prefix, Postfix or ILHook call, with no caching. It throws
        /// MissingMethodException when FireBombardment declares no parameterless FixedUpdate.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBoss.ClayBossWeapon.FireBombardment).GetMethod(
                "FixedUpdate",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBoss.ClayBossWeapon.FireBombardment", "FixedUpdate");
    }
}
