/*
 * Provides prefix, postfix and IL hook helpers aimed at FireGatling's OnExit method. Each one
 * resolves the target through Target, chooses the supplied manager or the default one, and returns
 * the created hook.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneWeapon.FireGatling
{
    internal static class OnExit
    {
        /// <summary>
        /// Signatures carry just self, the FireGatling instance, since OnExit is matched with an
        /// empty parameter list.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireGatling self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireGatling self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Identical to Prefix except that a PostfixDetour is requested from the manager.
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
            // The lookup accepts any visibility and both instance and static methods, but
            // DeclaredOnly excludes inherited ones; no match means a MissingMethodException.
            return typeof(global::EntityStates.Drone.DroneWeapon.FireGatling).GetMethod("OnExit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireGatling", "OnExit");
        }
    }
}
