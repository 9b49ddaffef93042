/*
 * Provides typed hooking for FireTurret's OnExit method in prefix, postfix and IL forms. Each form
 * resolves the method through Target, then hands the hook to the chosen or default manager and
 * returns the handle.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneWeapon.FireTurret
{
    internal static class OnExit
    {
        /// <summary>
        /// Both signatures take only the FireTurret instance, fitting an OnExit looked up with an
        /// empty parameter list.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireTurret self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireTurret self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// An IL manipulator is passed here instead of a callback; it is applied through the
        /// manager's ILHook.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // Members of any visibility, instance or static, are searched, but only those declared
            // on FireTurret; a null result throws MissingMethodException naming the type and
            // OnExit.
            return typeof(global::EntityStates.Drone.DroneWeapon.FireTurret).GetMethod("OnExit", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireTurret", "OnExit");
        }
    }
}
