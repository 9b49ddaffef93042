/*
 * Offers prefix, postfix and IL hook helpers for the OnEnter method of FireTurret. All three share
 * the lookup in Target and the fallback to DefaultMonoDetourManager.Instance when no manager is
 * supplied.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneWeapon.FireTurret
{
    internal static class OnEnter
    {
        /// <summary>
        /// A hook must take a single FireTurret parameter and return void, since OnEnter is matched
        /// without parameters.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireTurret self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireTurret self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // The detour belongs to the manager used here, the one passed in or the default
            // instance.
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
            // An OnEnter overload with parameters, or one inherited from a base type, is not
            // matched; a failed lookup raises MissingMethodException.
            return typeof(global::EntityStates.Drone.DroneWeapon.FireTurret).GetMethod("OnEnter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireTurret", "OnEnter");
        }
    }
}
