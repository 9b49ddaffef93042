/*
 * Offers MonoDetour prefix, postfix and IL hooks for the DDOS state's parameterless FixedUpdate.
 * Each hook is built from the method Target() resolves plus the caller's config and apply flag.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusHeart.DDOS
{
    internal static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // A missing manager falls back to the shared default instance.
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook,  MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// An IL hook edits FixedUpdate's instructions directly instead of wrapping the call.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public delegate void PrefixSignature(global::EntityStates.SolusHeart.DDOS self);
        public delegate void PostfixSignature(global::EntityStates.SolusHeart.DDOS self);
        /// <summary>
        /// The empty parameter list and ~0 binding flags select the no-argument FixedUpdate of any
        /// visibility. If none exists, MissingMethodException is thrown.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusHeart.DDOS).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusHeart.DDOS", "FixedUpdate");
    }
}
