/*
 * Lets code run before or after the game's FireSpine.FixedUpdate, or alter its IL, through
 * MonoDetour. The three public entry points differ only in detour kind and hook type. Each relies
 * on Target to find the parameterless FixedUpdate and on the default manager when the caller
 * passes none.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.Squid.SquidWeapon.FireSpine
{
    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            // Target is evaluated here, so a missing method throws from Prefix itself and no hook
            // object is returned.
            return manager.Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Goes through manager.ILHook, a separate entry point from the generic Hook used above.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static MethodBase Target()
        {
            MethodInfo method = typeof(global::EntityStates.Squid.SquidWeapon.FireSpine).GetMethod("FixedUpdate", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.Squid.SquidWeapon.FireSpine", "FixedUpdate");
            }
            return method;
        }

        /// <summary>
        /// self carries the FireSpine instance whose FixedUpdate is being hooked.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.Squid.SquidWeapon.FireSpine self);
        public delegate void PrefixSignature(global::EntityStates.Squid.SquidWeapon.FireSpine self);
    }
}
