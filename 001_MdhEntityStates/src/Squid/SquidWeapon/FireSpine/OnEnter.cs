/*
 * Creates MonoDetour prefix, postfix and IL hooks for FireSpine.OnEnter with no parameters.
 * Control flows from the public helper to Target, which finds the method by reflection. It then
 * passes to the chosen manager, whose MonoDetourHook is returned to the caller unchanged.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.Squid.SquidWeapon.FireSpine
{
    static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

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
            // The empty type array lets Type.DefaultBinder accept only a zero-argument OnEnter
            // declared on FireSpine. IgnoreCase, one of the flags set, loosens the name match.
            MethodInfo method = typeof(global::EntityStates.Squid.SquidWeapon.FireSpine).GetMethod("OnEnter", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.Squid.SquidWeapon.FireSpine", "OnEnter");
            }
            return method;
        }

        /// <summary>
        /// The postfix and prefix delegates have the same shape, so one handler method can be
        /// passed to either helper.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.Squid.SquidWeapon.FireSpine self);
        public delegate void PrefixSignature(global::EntityStates.Squid.SquidWeapon.FireSpine self);
    }
}
