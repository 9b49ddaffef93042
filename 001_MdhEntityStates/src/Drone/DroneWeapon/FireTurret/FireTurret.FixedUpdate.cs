/*
 * Builds prefix, postfix and IL hooks for the FixedUpdate method of the game's FireTurret state.
 * Target performs the shared lookup, and every helper falls back to the default manager when none
 * is passed.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneWeapon.FireTurret
{
    internal static class FixedUpdate
    {
        /// <summary>
        /// Hooks receive self, the FireTurret instance, and nothing more, because FixedUpdate is
        /// found with no parameters.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireTurret self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireTurret self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Works like Prefix except that a PostfixDetour is requested for the same target.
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
            // DeclaredOnly together with the empty types array means only a parameterless
            // FixedUpdate on FireTurret itself is found; otherwise MissingMethodException is
            // thrown.
            return typeof(global::EntityStates.Drone.DroneWeapon.FireTurret).GetMethod("FixedUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireTurret", "FixedUpdate");
        }
    }
}
