/*
 * Exposes MonoDetour prefix, postfix and IL hooks for GroundSlamState's OnExit. The method
 * Target() resolves is passed to a manager along with the caller's delegate, config and apply
 * flag.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusHeart.GroundSlamState
{
    internal static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // The shared default manager stands in when none is given, so every hook created
            // without one ends up there.
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook,  MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// The manipulator rewrites OnExit's IL rather than running code around the call.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public delegate void PrefixSignature(global::EntityStates.SolusHeart.GroundSlamState self);
        public delegate void PostfixSignature(global::EntityStates.SolusHeart.GroundSlamState self);
        /// <summary>
        /// Only a parameterless OnExit matches, and the all-bits flags include non-public and
        /// static methods. If no such method is found, MissingMethodException is thrown at hook
        /// creation.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusHeart.GroundSlamState).GetMethod("OnExit", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusHeart.GroundSlamState", "OnExit");
    }
}
