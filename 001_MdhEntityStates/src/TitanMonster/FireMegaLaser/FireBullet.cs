/*
 * Hooks the overload of FireMegaLaser.FireBullet that takes a Transform, a Ray, a string and a
 * float, via MonoDetour. Target finds it by those four parameter types. Prefix, Postfix and ILHook
 * each resolve it on every call, replace a null manager with DefaultMonoDetourManager.Instance,
 * and return the manager's hook.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
using UnityEngine;
using EntityStates.TitanMonster;
namespace Mdh.EntityStates.TitanMonster.FireMegaLaser
{
    static class FireBullet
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
            // The array is matched position by position, so the method must take Transform, Ray,
            // string and float in that sequence. It must also be declared on FireMegaLaser itself,
            // since DeclaredOnly is among the flags set.
            MethodInfo method = typeof(global::EntityStates.TitanMonster.FireMegaLaser).GetMethod("FireBullet", (BindingFlags)~0, Type.DefaultBinder, new Type[]
            {
                typeof(Transform),
                typeof(Ray),
                typeof(string),
                typeof(float)
            }, null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.TitanMonster.FireMegaLaser", "FireBullet");
            }
            return method;
        }

        /// <summary>
        /// Arguments arrive by reference as modelTransform, aimRay, targetMuzzle and maxDistance,
        /// in the same order as the types Target searches for. String and Single are the same types
        /// as string and float in that search.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.TitanMonster.FireMegaLaser self, ref Transform modelTransform, ref Ray aimRay, ref String targetMuzzle, ref Single maxDistance);
        public delegate void PrefixSignature(global::EntityStates.TitanMonster.FireMegaLaser self, ref Transform modelTransform, ref Ray aimRay, ref String targetMuzzle, ref Single maxDistance);
    }
}
