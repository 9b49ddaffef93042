/*
 * Hooks the GroundSlamState's parameterless Detonate through MonoDetour. Each helper finds the
 * method via Target(), defaults the manager if needed, and returns the hook the manager creates
 * with the given config and apply flag.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusHeart.GroundSlamState
{
    internal static class Detonate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // With no manager argument, the shared default manager owns the hook.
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
        /// Detonate takes no arguments, so the hooks receive only the state instance.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.SolusHeart.GroundSlamState self);
        public delegate void PostfixSignature(global::EntityStates.SolusHeart.GroundSlamState self);
        /// <summary>
        /// The reflection runs on each Target() call, spans all visibilities through ~0 flags, and
        /// requires no parameters. Failure throws MissingMethodException.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusHeart.GroundSlamState).GetMethod("Detonate", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusHeart.GroundSlamState", "Detonate");
    }
}
