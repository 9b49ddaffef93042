/*
 * Provides MonoDetour prefix, postfix and IL hooks for the parameterless OnEnter of
 * EntityStates.ClayBoss.ClayBossWeapon.FireBombardment. Each call resolves that method by
 * reflection and registers the hook with an explicit manager, or with the default manager when
 * null is passed.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.ClayBoss.ClayBossWeapon.FireBombardment
{
    internal static class OnEnter
    {
        /// <summary>
        /// The delegate receives only the state instance, since OnEnter takes no arguments. The
        /// prefix runs before the original body.
        /// </summary>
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

        public static MonoDetourHook ILHook
        (
            MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// ~0 as BindingFlags includes DeclaredOnly and IgnoreCase along with every visibility and
        /// instance/static flag. An OnEnter inherited from a base type is therefore not found here.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBoss.ClayBossWeapon.FireBombardment).GetMethod(
                "OnEnter",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBoss.ClayBossWeapon.FireBombardment", "OnEnter");
    }
}
