/*
 * Provides prefix, postfix and IL hooks on FireMegaLaser.FixedUpdate through MonoDetour. The three
 * helpers share one shape: default the manager, resolve the parameterless FixedUpdate with Target,
 * and return the MonoDetourHook the manager builds from it and the caller's delegate or
 * manipulator.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.TitanMonster.FireMegaLaser
{
    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// The optional arguments default to no config, applyByDefault set to true, and the shared
        /// manager.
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
            // Unlike the FireBullet lookup, this one passes no parameter types, so only a
            // zero-argument FixedUpdate declared on FireMegaLaser matches.
            MethodInfo method = typeof(global::EntityStates.TitanMonster.FireMegaLaser).GetMethod("FixedUpdate", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                // A missing FixedUpdate is reported at once instead of being passed on as a null
                // hook target.
                throw new MissingMethodException("EntityStates.TitanMonster.FireMegaLaser", "FixedUpdate");
            }
            return method;
        }

        public delegate void PostfixSignature(global::EntityStates.TitanMonster.FireMegaLaser self);
        public delegate void PrefixSignature(global::EntityStates.TitanMonster.FireMegaLaser self);
    }
}
