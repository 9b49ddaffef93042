/*
 * Provides MonoDetour hook helpers for the parameterless FireOrbArrow method on the game's
 * FireSpine state. Callers pick Prefix, Postfix or ILHook. Each one resolves the target anew
 * through Target, uses the default manager when none is passed, and returns the created
 * MonoDetourHook.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.Squid.SquidWeapon.FireSpine
{
    static class FireOrbArrow
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            // config may stay null and applyByDefault is forwarded as given; the manager decides
            // how to handle either.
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
            // (BindingFlags)~0 is the int -1 with every flag bit on. The search therefore spans
            // public, non-public, static and instance members declared on FireSpine, and the empty
            // parameter list narrows it to a zero-argument overload.
            MethodInfo method = typeof(global::EntityStates.Squid.SquidWeapon.FireSpine).GetMethod("FireOrbArrow", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.Squid.SquidWeapon.FireSpine", "FireOrbArrow");
            }
            return method;
        }

        public delegate void PostfixSignature(global::EntityStates.Squid.SquidWeapon.FireSpine self);
        public delegate void PrefixSignature(global::EntityStates.Squid.SquidWeapon.FireSpine self);
    }
}
