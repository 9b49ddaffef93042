/*
 * Exposes prefix, postfix and IL hook helpers aimed at the FixedUpdate method declared on
 * BombardmentDroneProjectileEffect. Each helper resolves the method again through Target, then
 * asks the given manager, or the default one, to install the hook and returns the resulting
 * handle.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect
{
    internal static class FixedUpdate
    {
        /// <summary>
        /// The hook sees only self; FixedUpdate is matched as a method without arguments, so there
        /// is nothing else to receive.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// The manager chosen here also owns the returned hook, so it must be the same manager used
        /// later to manage that hook.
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
            // Lookup fails with MissingMethodException if BombardmentDroneProjectileEffect does
            // not itself declare a parameterless FixedUpdate, even when a base class does, because
            // DeclaredOnly is set.
            return typeof(global::EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect).GetMethod("FixedUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect", "FixedUpdate");
        }
    }
}
