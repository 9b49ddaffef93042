/*
 * Provides MonoDetour hooks for the Underclock state's parameterless OnEnter: a prefix, a postfix
 * or an IL manipulator, each applied to the method Target() returns.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusHeart.Underclock
{
    internal static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // Callers may omit manager, in which case the shared default instance is used.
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
        /// The delegates get only the Underclock instance, matching OnEnter's empty parameter list.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.SolusHeart.Underclock self);
        public delegate void PostfixSignature(global::EntityStates.SolusHeart.Underclock self);
        /// <summary>
        /// Target() repeats its reflection on every call and accepts any visibility through
        /// all-bits flags. It throws MissingMethodException if no parameterless OnEnter exists.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusHeart.Underclock).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusHeart.Underclock", "OnEnter");
    }
}
