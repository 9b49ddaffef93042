/*
 * Hooks FireSingleTarball(string) on EntityStates.ClayBoss.FireTarball through MonoDetour as a
 * prefix, a postfix or an IL manipulation. The prefix and postfix delegates receive the state
 * instance and the method's string argument by reference. Target() picks the single-string
 * overload before each registration.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.ClayBoss.FireTarball
{
    internal static class FireSingleTarball
    {
        /// <summary>
        /// With targetMuzzle passed by ref, a prefix can replace the string before
        /// FireSingleTarball reads it. The shape self, ref string has to match the target for the
        /// hook to bind.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.ClayBoss.FireTarball self, ref string targetMuzzle);
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBoss.FireTarball self, ref string targetMuzzle);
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
        /// Only an overload taking exactly one string and declared on FireTarball itself matches. A
        /// missing one raises MissingMethodException from whichever hooking call asked for it.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBoss.FireTarball).GetMethod(
                "FireSingleTarball",
                (BindingFlags)~0,
                null,
                new Type[] { typeof(string) },
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBoss.FireTarball", "FireSingleTarball");
    }
}
