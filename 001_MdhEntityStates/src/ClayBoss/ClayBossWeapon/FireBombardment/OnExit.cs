/*
 * Wraps the parameterless OnExit of EntityStates.ClayBoss.ClayBossWeapon.FireBombardment for
 * MonoDetour hooking, either before the body, after it, or by IL rewriting. All three entry points
 * depend on Target(), which resolves the method fresh on each call and throws if it is absent.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.ClayBoss.ClayBossWeapon.FireBombardment
{
    internal static class OnExit
    {
        public delegate void PrefixSignature(global::EntityStates.ClayBoss.ClayBossWeapon.FireBombardment self);
        /// <summary>
        /// Passing no manager registers on DefaultMonoDetourManager.Instance. config and
        /// applyByDefault are forwarded unchanged to that manager.
        /// </summary>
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
        /// The empty parameter list matches only an OnExit taking no arguments. When the lookup
        /// returns null, a MissingMethodException naming the type and method is thrown instead.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBoss.ClayBossWeapon.FireBombardment).GetMethod(
                "OnExit",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBoss.ClayBossWeapon.FireBombardment", "OnExit");
    }
}
