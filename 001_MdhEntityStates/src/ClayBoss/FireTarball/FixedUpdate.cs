/*
 * Offers MonoDetour prefix, postfix and IL hooks for the parameterless FixedUpdate of
 * EntityStates.ClayBoss.FireTarball. Every entry point resolves the method via Target() and
 * registers on the supplied manager, or on the shared default when the caller passes none.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.ClayBoss.FireTarball
{
    internal static class FixedUpdate
    {
        public delegate void PrefixSignature(global::EntityStates.ClayBoss.FireTarball self);
        public static MonoDetourHook Prefix
        (
            PrefixSignature hook,
            MonoDetourConfig? config = null,
            bool applyByDefault = true,
            MonoDetourManager? manager = null
        )
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.ClayBoss.FireTarball self);
        /// <summary>
        /// The postfix runs after the original FixedUpdate body and receives the same instance as
        /// self.
        /// </summary>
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
        /// All BindingFlags bits are set, so the search covers private and static members but
        /// excludes inherited ones through DeclaredOnly. The empty type array requires the
        /// no-argument overload.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ClayBoss.FireTarball).GetMethod(
                "FixedUpdate",
                (BindingFlags)~0,
                null,
                Array.Empty<Type>(),
                null
            ) ?? throw new MissingMethodException("EntityStates.ClayBoss.FireTarball", "FixedUpdate");
    }
}
