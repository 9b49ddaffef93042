/*
 * Gives prefix, postfix and IL hook entry points for the OnExit method of FireMissileBarrage. Each
 * entry point resolves OnExit through Target and registers the hook with the caller's manager or
 * the shared default.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneWeapon.FireMissileBarrage
{
    internal static class OnExit
    {
        /// <summary>
        /// These callbacks take only the FireMissileBarrage instance, because OnExit is looked up
        /// with no parameters.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// The manipulator goes to the manager's ILHook for OnExit; config and applyByDefault reach
        /// it as given.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // Only a parameterless OnExit declared directly on FireMissileBarrage qualifies;
            // inherited or overloaded forms do not, and a miss throws MissingMethodException.
            return typeof(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage).GetMethod("OnExit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireMissileBarrage", "OnExit");
        }
    }
}
