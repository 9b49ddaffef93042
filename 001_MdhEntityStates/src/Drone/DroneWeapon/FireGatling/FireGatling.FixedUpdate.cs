/*
 * Creates prefix, postfix and IL hooks for the FixedUpdate method of the game's FireGatling state.
 * The three helpers differ only in the hook kind; Target does the method lookup for all of them,
 * so they fail in the same way.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneWeapon.FireGatling
{
    internal static class FixedUpdate
    {
        /// <summary>
        /// Only the FireGatling instance reaches the hook, as FixedUpdate is located as a method
        /// with no parameters.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireGatling self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireGatling self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // The returned MonoDetourHook comes from whichever manager is used, the argument or
            // the default instance.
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
            // Only a parameterless FixedUpdate declared on FireGatling itself can match; otherwise
            // the null result becomes a MissingMethodException naming FireGatling and FixedUpdate.
            return typeof(global::EntityStates.Drone.DroneWeapon.FireGatling).GetMethod("FixedUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireGatling", "FixedUpdate");
        }
    }
}
