/*
 * Registers MonoDetour hooks on the parameterless OnEnter and FixedUpdate methods of
 * EnemiesPlus.Content.Imp.ImpVoidSpike, with one static class per target method. Each class's
 * Prefix, Postfix and ILHook methods pass the caller's delegate or IL manipulator to the manager
 * given, or to DefaultMonoDetourManager.Instance when none is given. The target MethodBase comes
 * from that class's Target method, which looks it up by reflection. Target runs again on every
 * registration, so a missing method shows up as a MissingMethodException from whichever of the
 * three calls is made.
 */
using EntityStates;
using RoR2;
using RoR2.Projectile;

using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EnemiesPlus.Content.Imp.ImpVoidSpike
{
    // ----------------------------------------------------------------------------
    // EnemiesPlus.Content.Imp.ImpVoidSpike.OnEnter()
    // Prefix    Execute custom code before OnEnter()
    // Postfix   Execute custom code after OnEnter()
    // ----------------------------------------------------------------------------
    //
    // **Signature**
    //
    // ```cs
    // void OnEnter()
    // ```
    internal static class OnEnter
    {
        /// <summary>
        /// The instance running OnEnter arrives as self, and it is the only parameter because
        /// OnEnter takes none.
        /// </summary>
        public delegate void PrefixSignature(global::EnemiesPlus.Content.Imp.ImpVoidSpike self);

        public delegate void PostfixSignature(global::EnemiesPlus.Content.Imp.ImpVoidSpike self);

        /// <summary>
        /// Returns the MonoDetourHook that the chosen manager creates, with config and
        /// applyByDefault passed on unchanged. When manager is null, the hook goes to the shared
        /// default instance, so callers that supply no manager all register on the same one.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // The manager is resolved before Target() runs, so a failed lookup throws before Hook
            // is reached.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// This overload takes an IL manipulator instead of a typed delegate, so nothing here
        /// checks the manipulator against OnEnter's signature.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // Casting -1 to BindingFlags sets every flag. Public and non-public, instance and
            // static methods are all searched, and names are compared without regard to case.
            // DeclaredOnly is among the flags, so only methods declared on ImpVoidSpike itself can
            // match. The empty type array selects the overload with no parameters.
            return typeof(global::EnemiesPlus.Content.Imp.ImpVoidSpike).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("EnemiesPlus.Content.Imp.ImpVoidSpike", "OnEnter");
        }
    }

    // ----------------------------------------------------------------------------
    // EnemiesPlus.Content.Imp.ImpVoidSpike.FixedUpdate()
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
        /// This class has the same shape as OnEnter's hook class but is bound to FixedUpdate. Hooks
        /// registered here are separate from those registered through OnEnter.
        /// </summary>
        public delegate void PrefixSignature(global::EnemiesPlus.Content.Imp.ImpVoidSpike self);

        public delegate void PostfixSignature(global::EnemiesPlus.Content.Imp.ImpVoidSpike self);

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
            // This is the same all-flags, parameterless lookup as OnEnter's Target with a
            // different name. The exception carries the type and method name, so a failed lookup
            // can be traced to this class.
            return typeof(global::EnemiesPlus.Content.Imp.ImpVoidSpike).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("EnemiesPlus.Content.Imp.ImpVoidSpike", "FixedUpdate");
        }
    }
}
