/*
 * Hooks FireGrenade(string) on EntityStates.ClayBoss.ClayBossWeapon.FireBombardment with
 * MonoDetour, as a prefix, a postfix or an IL manipulation. Unlike the parameterless targets, the
 * delegates here also carry the method's single string argument by reference. Each registration
 * resolves the method through Target() and passes it to the chosen manager.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.ClayBoss.ClayBossWeapon.FireBombardment
{
    internal static class FireGrenade
    {
        /// <summary>
        /// Because targetMuzzle is taken by ref, a prefix that assigns to it changes the string the
        /// original FireGrenade goes on to use. The delegate shape must match the target's
        /// self-plus-string signature for MonoDetour to bind it.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.ClayBoss.ClayBossWeapon.FireBombardment self, ref string targetMuzzle);
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBoss.ClayBossWeapon.FireBombardment self, ref string targetMuzzle);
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
        /// The type array { typeof(string) } selects the overload taking exactly one string. Every
        /// BindingFlags bit is set, so private and static methods are searched, but only those
        /// declared on FireBombardment itself.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBoss.ClayBossWeapon.FireBombardment).GetMethod(
                "FireGrenade",
                (BindingFlags)~0,
                null,
                new Type[] { typeof(string) },
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBoss.ClayBossWeapon.FireBombardment", "FireGrenade");
    }
}
