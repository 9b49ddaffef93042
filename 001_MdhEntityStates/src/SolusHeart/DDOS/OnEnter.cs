/*
 * Registers MonoDetour hooks on the DDOS state's OnEnter, letting callers run code before or after
 * it or rewrite its IL. Target() supplies the method for all three.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusHeart.DDOS
{
    internal static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // Leaving manager null places the hook in the shared default manager.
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
        /// The delegates receive just the DDOS instance, since OnEnter takes no arguments.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.SolusHeart.DDOS self);
        public delegate void PostfixSignature(global::EntityStates.SolusHeart.DDOS self);
        /// <summary>
        /// Target() reflects anew on each call, matches any visibility through all-bits flags, and
        /// requires zero parameters. It throws when OnEnter cannot be found.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusHeart.DDOS).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusHeart.DDOS", "OnEnter");
    }
}
