/*
 * Builds hook entry points for the OnEnter method of BombardmentDroneProjectileEffect, one each
 * for prefix, postfix and IL manipulation. They differ only in the detour kind or IL call they
 * forward to; the method lookup and the default-manager fallback are shared through Target.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect
{
    internal static class OnEnter
    {
        /// <summary>
        /// Each signature is a void callback taking the state instance, which fits a target found
        /// with an empty parameter list.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Instead of a callback, this passes an IL manipulator that the manager applies to
        /// OnEnter's method body.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // Public, non-public, instance and static members are all searched, so visibility does
            // not matter; only the name, the empty parameter list and declaration on this exact
            // type must match.
            return typeof(global::EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect).GetMethod("OnEnter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneBombardment.BombardmentDroneProjectileEffect", "OnEnter");
        }
    }
}
