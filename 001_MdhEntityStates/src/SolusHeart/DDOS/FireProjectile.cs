/*
 * Hooks the DDOS state's FireProjectile(Transform) through MonoDetour. The prefix, postfix and IL
 * helpers each locate that exact overload with Target() and register the caller's delegate with
 * the given or default manager.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using UnityEngine;

namespace Mdh.EntityStates.SolusHeart.DDOS
{
    internal static class FireProjectile
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // With no manager supplied, the shared default instance receives the hook.
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook,  MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// transform is passed by ref so that a prefix can swap the Transform the original method
        /// is called with.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.SolusHeart.DDOS self, ref Transform transform);
        public delegate void PostfixSignature(global::EntityStates.SolusHeart.DDOS self, ref Transform transform);
        /// <summary>
        /// Only the overload taking a single UnityEngine.Transform matches. The all-bits
        /// BindingFlags include non-public and static members, and a failed lookup throws
        /// MissingMethodException.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusHeart.DDOS).GetMethod("FireProjectile", (System.Reflection.BindingFlags)~0, null, new Type[] { typeof(global::UnityEngine.Transform) }, null) ?? throw new MissingMethodException("EntityStates.SolusHeart.DDOS", "FireProjectile");
    }
}
