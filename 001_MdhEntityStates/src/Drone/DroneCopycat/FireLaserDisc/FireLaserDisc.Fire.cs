/*
 * Supplies prefix, postfix and IL hook helpers for the parameterless Fire method of the game's
 * FireLaserDisc state. Every helper calls Target first, so a missing method throws before any
 * manager is touched.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneCopycat.FireLaserDisc
{
    internal static class Fire
    {
        /// <summary>
        /// Hooks receive the FireLaserDisc instance as self and nothing else, since Fire is looked
        /// up with no parameters.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Drone.DroneCopycat.FireLaserDisc self);
        public delegate void PostfixSignature(global::EntityStates.Drone.DroneCopycat.FireLaserDisc self);

        /// <summary>
        /// A null manager argument means DefaultMonoDetourManager.Instance is used; the hook,
        /// config and applyByDefault values go through as given.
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
            // The search covers every visibility and both instance and static members, but only
            // those declared on FireLaserDisc itself; when nothing matches, a
            // MissingMethodException naming the type and Fire is thrown.
            return typeof(global::EntityStates.Drone.DroneCopycat.FireLaserDisc).GetMethod("Fire", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, null, [], null) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneCopycat.FireLaserDisc", "Fire");
        }
    }
}
