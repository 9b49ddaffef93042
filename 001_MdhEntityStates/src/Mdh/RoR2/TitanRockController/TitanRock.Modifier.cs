/*
 * Registers MonoDetour hooks on the parameterless FixedUpdate and Fire methods of
 * RoR2.TitanRockController, with one static class for each. Prefix, Postfix and ILHook each
 * resolve a manager, using DefaultMonoDetourManager.Instance when the argument is null. They look
 * up the target through Target and return the MonoDetourHook the manager produces. Target performs
 * its reflection lookup on every call and throws MissingMethodException if the method is absent.
 */
using EntityStates;
using RoR2;
using RoR2.Projectile;

using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.RoR2.TitanRockController
{
    // ----------------------------------------------------------------------------
    // RoR2.TitanRockController.FixedUpdate()
    // Prefix    Execute custom code before FixedUpdate()
    // Postfix   Execute custom code after FixedUpdate()
    // ----------------------------------------------------------------------------
    //
    // **Signature**
    //
    // ```cs
    // void FixedUpdate()
    // ```
    internal static class FixedUpdate
    {
        /// <summary>
        /// The TitanRockController instance is the single argument, since FixedUpdate has no
        /// parameters.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.TitanRockController self);

        public delegate void PostfixSignature(global::RoR2.TitanRockController self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // The prefix delegate, config and applyByDefault are forwarded as given, and the
            // manager's returned hook is passed back to the caller.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // Because this takes a generic IL manipulator, this call does not check it against
            // FixedUpdate.
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // The -1 cast sets all BindingFlags, so private and static methods are included but
            // inherited ones are not, because of DeclaredOnly. The empty type array picks the
            // parameterless overload.
            return typeof(global::RoR2.TitanRockController).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("RoR2.TitanRockController", "FixedUpdate");
        }
    }

    // ----------------------------------------------------------------------------
    // RoR2.TitanRockController.Fire()
    // Prefix    Execute custom code before Fire()
    // Postfix   Execute custom code after Fire()
    // ----------------------------------------------------------------------------
    //
    // **Signature**
    //
    // ```cs
    // void Fire()
    // ```
    internal static class Fire
    {
        /// <summary>
        /// self is the TitanRockController whose Fire runs, and no other parameters exist because
        /// Fire takes none.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.TitanRockController self);

        public delegate void PostfixSignature(global::RoR2.TitanRockController self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // This differs from Prefix only in the PostfixDetour type argument, and both use the
            // same Target lookup.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // If Fire gains parameters, this empty type array and both delegates must be updated
            // together, or this throws MissingMethodException.
            return typeof(global::RoR2.TitanRockController).GetMethod("Fire", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("RoR2.TitanRockController", "Fire");
        }
    }
}
