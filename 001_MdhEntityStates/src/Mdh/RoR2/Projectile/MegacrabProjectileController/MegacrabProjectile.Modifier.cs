/*
 * Registers MonoDetour hooks on the parameterless FixedUpdate and OnDestroy methods of
 * RoR2.Projectile.MegacrabProjectileController. Each method has a static class exposing Prefix,
 * Postfix and ILHook. Each of these forwards the caller's delegate or manipulator, together with
 * the MethodBase from Target, to the supplied manager or to DefaultMonoDetourManager.Instance.
 * Target repeats its reflection lookup on each registration and throws MissingMethodException when
 * the method cannot be found.
 */
using EntityStates;
using RoR2;
using RoR2.Projectile;

using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.RoR2.Projectile.MegacrabProjectileController
{
    // ----------------------------------------------------------------------------
    // RoR2.Projectile.MegacrabProjectileController.FixedUpdate()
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
        /// The projectile controller instance is the only argument, because FixedUpdate takes none.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.Projectile.MegacrabProjectileController self);

        public delegate void PostfixSignature(global::RoR2.Projectile.MegacrabProjectileController self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // Returns the hook from the resolved manager. Passing a manager keeps this hook off
            // the shared default instance.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // The manipulator is handed over as given, so its correctness against FixedUpdate's
            // body is left to the caller.
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // All BindingFlags bits are set, so private methods are found but inherited ones are
            // excluded by DeclaredOnly. The empty type array accepts only the parameterless
            // overload.
            return typeof(global::RoR2.Projectile.MegacrabProjectileController).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("RoR2.Projectile.MegacrabProjectileController", "FixedUpdate");
        }
    }

    // ----------------------------------------------------------------------------
    // RoR2.Projectile.MegacrabProjectileController.OnDestroy()
    // Prefix    Execute custom code before OnDestroy()
    // Postfix   Execute custom code after OnDestroy()
    // ----------------------------------------------------------------------------
    //
    // **Signature**
    //
    // ```cs
    // void OnDestroy()
    // ```
    internal static class OnDestroy
    {
        /// <summary>
        /// self is the controller being destroyed, and it is the only parameter, matching the
        /// parameterless OnDestroy.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.Projectile.MegacrabProjectileController self);

        public delegate void PostfixSignature(global::RoR2.Projectile.MegacrabProjectileController self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// This is identical to Prefix apart from the PostfixDetour type argument, and both share
        /// Target.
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
            // A MissingMethodException here carries the fully qualified type name and OnDestroy,
            // so the failing class is clear from the exception alone.
            return typeof(global::RoR2.Projectile.MegacrabProjectileController).GetMethod("OnDestroy", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("RoR2.Projectile.MegacrabProjectileController", "OnDestroy");
        }
    }
}
