/*
 * Offers hook helpers for FireLaserDisc's OnEnter method: prefix, postfix and IL manipulation.
 * Each call resolves OnEnter afresh through Target and registers with the caller's manager or,
 * when none is given, the shared default.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneCopycat.FireLaserDisc
{
    internal static class OnEnter
    {
        /// <summary>
        /// A hook written for these signatures must accept exactly one FireLaserDisc parameter and
        /// return nothing.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneCopycat.FireLaserDisc self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneCopycat.FireLaserDisc self);

        /// <summary>
        /// Passing a manager explicitly keeps the hook under that manager; omitting it places the
        /// hook under DefaultMonoDetourManager.Instance.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // Visibility and static-ness do not restrict the lookup, but the name, the empty
            // parameter list and declaration on FireLaserDisc do; a failed match throws
            // MissingMethodException.
            return typeof(global::EntityStates.Drone.DroneCopycat.FireLaserDisc).GetMethod("OnEnter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneCopycat.FireLaserDisc", "OnEnter");
        }
    }
}
