/*
 * Gives prefix, postfix and IL hook helpers for the OnExit method of FireLaserDisc. All three
 * share one lookup in Target and the same rule that a missing manager argument falls back to the
 * default instance.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneCopycat.FireLaserDisc
{
    internal static class OnExit
    {
        /// <summary>
        /// The callbacks get the FireLaserDisc instance and no other values, in line with OnExit
        /// being matched without parameters.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneCopycat.FireLaserDisc self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneCopycat.FireLaserDisc self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// The manipulator is handed to the manager's ILHook for OnExit, with config and
        /// applyByDefault forwarded unchanged.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // DeclaredOnly ties the match to FireLaserDisc itself, so an OnExit that exists only
            // on a base type counts as missing and results in MissingMethodException.
            return typeof(global::EntityStates.Drone.DroneCopycat.FireLaserDisc).GetMethod("OnExit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneCopycat.FireLaserDisc", "OnExit");
        }
    }
}
