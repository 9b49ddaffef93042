/*
 * Supplies prefix, postfix and IL hook helpers for FireMissileBarrage's FireMissile method, the
 * overload taking one string. Unlike the parameterless targets, the hook signatures also carry
 * that string argument, and Target picks the overload by that parameter type.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneWeapon.FireMissileBarrage
{
    internal static class FireMissile
    {
        /// <summary>
        /// targetMuzzle is declared by ref, so a hook receives the call's string argument as a
        /// reference to it, not as a separate value.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage self, ref string targetMuzzle);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage self, ref string targetMuzzle);

        /// <summary>
        /// Without a manager argument, the default instance installs the detour; the other options
        /// pass through unchanged.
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
            // The types array holding typeof(string) selects the single-string overload; an
            // overload with other parameters or none is not matched, and a failed lookup throws
            // MissingMethodException.
            return typeof(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage).GetMethod("FireMissile", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [typeof(string)], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireMissileBarrage", "FireMissile");
        }
    }
}
