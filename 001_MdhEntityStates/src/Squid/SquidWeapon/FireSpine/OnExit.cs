/*
 * Exposes MonoDetour hooking for the overload of FireSpine.OnExit that takes no parameters. Target
 * locates it by reflection and throws MissingMethodException when it is absent. Prefix, Postfix
 * and ILHook pass that result, with the caller's hook and options, to a manager, defaulting to the
 * shared one.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.Squid.SquidWeapon.FireSpine
{
    static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Calling Postfix twice asks the manager for two hooks on the same method, because this
        /// helper keeps no record of earlier ones.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static MethodBase Target()
        {
            // With every flag bit set, the search is limited to members declared on FireSpine
            // itself and ignores letter case in the name.
            MethodInfo method = typeof(global::EntityStates.Squid.SquidWeapon.FireSpine).GetMethod("OnExit", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.Squid.SquidWeapon.FireSpine", "OnExit");
            }
            return method;
        }

        public delegate void PostfixSignature(global::EntityStates.Squid.SquidWeapon.FireSpine self);
        public delegate void PrefixSignature(global::EntityStates.Squid.SquidWeapon.FireSpine self);
    }
}
