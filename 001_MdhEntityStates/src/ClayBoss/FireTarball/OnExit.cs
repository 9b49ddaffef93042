/*
 * Attaches MonoDetour prefix, postfix or IL hooks to the parameterless OnExit of
 * EntityStates.ClayBoss.FireTarball. The three entry points share Target() for resolution and send
 * the result, with the caller's config and apply flag, to the chosen or default manager.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.ClayBoss.FireTarball
{
    internal static class OnExit
    {
        public delegate void PrefixSignature(global::EntityStates.ClayBoss.FireTarball self);
        /// <summary>
        /// config, applyByDefault and manager are optional. A bare call therefore registers on the
        /// default manager with null config.
        /// </summary>
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBoss.FireTarball self);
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
        /// Casting ~0 turns on IgnoreCase and DeclaredOnly as well as all visibility flags. The
        /// match is case-insensitive on the name and limited to methods declared on FireTarball.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBoss.FireTarball).GetMethod(
                "OnExit",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBoss.FireTarball", "OnExit");
    }
}
