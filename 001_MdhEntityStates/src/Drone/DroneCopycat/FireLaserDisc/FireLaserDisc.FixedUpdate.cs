/*
 * Wraps hook creation for FireLaserDisc's FixedUpdate method in prefix, postfix and IL forms. Each
 * form finds the target through Target, picks the caller's manager or the default one, and returns
 * the MonoDetourHook that manager creates.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneCopycat.FireLaserDisc
{
    internal static class FixedUpdate
    {
        /// <summary>
        /// Both callbacks take only self, matching a FixedUpdate that is resolved with an empty
        /// argument list.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneCopycat.FireLaserDisc self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneCopycat.FireLaserDisc self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Same lookup and manager fallback as Prefix; only the detour kind passed to Hook is
        /// different.
        /// </summary>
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
            // Because the types array is empty, an overload of FixedUpdate that takes parameters
            // will not be picked; if no parameterless one is declared directly on FireLaserDisc, a
            // MissingMethodException is thrown.
            return typeof(global::EntityStates.Drone.DroneCopycat.FireLaserDisc).GetMethod("FixedUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneCopycat.FireLaserDisc", "FixedUpdate");
        }
    }
}
