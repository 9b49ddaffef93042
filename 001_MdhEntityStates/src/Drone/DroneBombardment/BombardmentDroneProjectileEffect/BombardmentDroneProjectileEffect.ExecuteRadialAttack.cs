/*
 * Provides typed ways to attach a prefix, postfix or IL hook to the parameterless
 * ExecuteRadialAttack method of the game's BombardmentDroneProjectileEffect state. All three use
 * Target for the lookup and the same manager fallback, so a failed lookup behaves the same for
 * every hook kind.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect
{
    internal static class ExecuteRadialAttack
    {
        /// <summary>
        /// Both signatures take only the state instance as self, because the target method has no
        /// parameters to forward.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect self);

        /// <summary>
        /// With no manager given, the shared default instance receives the hook; config and
        /// applyByDefault are passed on unchanged.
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
            // The empty type array limits the match to a parameterless overload, and DeclaredOnly
            // skips inherited methods; a null result becomes a MissingMethodException that names
            // the type and method.
            return typeof(global::EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect).GetMethod("ExecuteRadialAttack", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect", "ExecuteRadialAttack");
        }
    }
}
