/*
 * Exposes typed hooking for the OnEnter method of FireGatling in prefix, postfix and IL forms. All
 * three go through Target, so a missing OnEnter throws before any hook is created.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneWeapon.FireGatling
{
    internal static class OnEnter
    {
        /// <summary>
        /// Hooks take one FireGatling parameter and return void, fitting the parameterless OnEnter
        /// that Target selects.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireGatling self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireGatling self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// The IL manipulator is applied through the manager's ILHook, not through the Hook method
        /// used by the other two helpers.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // An empty types array means an OnEnter overload with arguments is ignored; if
            // FireGatling does not declare a parameterless one itself, MissingMethodException is
            // thrown.
            return typeof(global::EntityStates.Drone.DroneWeapon.FireGatling).GetMethod("OnEnter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireGatling", "OnEnter");
        }
    }
}
