/*
 * Registers MonoDetour hooks on three parameterless methods of RoR2.JailerTetherController:
 * FixedUpdate, DoDamageTick and RemoveBuff. Each has its own static class holding matching prefix
 * and postfix delegate types. Every Prefix, Postfix and ILHook call resolves a manager, falling
 * back to DefaultMonoDetourManager.Instance. It then looks up the target through that class's
 * Target and hands both to the manager, returning the resulting MonoDetourHook. The classes share
 * no state beyond the default manager, so hooks on one method do not depend on hooks registered on
 * another.
 */
using EntityStates;
using RoR2;
using RoR2.Projectile;

using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.RoR2.JailerTetherController
{
    // ----------------------------------------------------------------------------
    // RoR2.JailerTetherController.FixedUpdate()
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
        /// The only parameter is self, the JailerTetherController whose FixedUpdate is running,
        /// because the original takes no arguments.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.JailerTetherController self);

        /// <summary>
        /// The postfix delegate has the same parameter list as the prefix one, since both wrap the
        /// same parameterless method.
        /// </summary>
        public delegate void PostfixSignature(global::RoR2.JailerTetherController self);

        /// <summary>
        /// A null manager routes the hook to DefaultMonoDetourManager.Instance, and config and
        /// applyByDefault are forwarded unchanged to the manager's Hook call.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// This registers an IL manipulator rather than a prefix or postfix delegate, on the same
        /// target that Target resolves.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // The lookup searches with every BindingFlags bit set, including non-public and
            // DeclaredOnly, so only a FixedUpdate declared on JailerTetherController itself is
            // found. The empty type array restricts the match to a parameterless overload, and a
            // miss throws MissingMethodException naming the type and method.
            return typeof(global::RoR2.JailerTetherController).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("RoR2.JailerTetherController", "FixedUpdate");
        }
    }

    // ----------------------------------------------------------------------------
    // RoR2.JailerTetherController.DoDamageTick()
    // Prefix    Execute custom code before DoDamageTick()
    // Postfix   Execute custom code after DoDamageTick()
    // ----------------------------------------------------------------------------
    //
    // **Signature**
    //
    // ```cs
    // void DoDamageTick()
    // ```
    internal static class DoDamageTick
    {
        /// <summary>
        /// self is the controller performing the damage tick, and no other arguments exist because
        /// DoDamageTick takes none.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.JailerTetherController self);

        public delegate void PostfixSignature(global::RoR2.JailerTetherController self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // PrefixDetour as the type argument is what distinguishes this registration from the
            // Postfix method below. Target and the manager fallback are identical between the two.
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
            // If DoDamageTick ever gains parameters, this empty type array and both delegate types
            // must change together, or the lookup throws.
            return typeof(global::RoR2.JailerTetherController).GetMethod("DoDamageTick", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("RoR2.JailerTetherController", "DoDamageTick");
        }
    }

    // ----------------------------------------------------------------------------
    // RoR2.JailerTetherController.RemoveBuff()
    // Prefix    Execute custom code before RemoveBuff()
    // Postfix   Execute custom code after RemoveBuff()
    // ----------------------------------------------------------------------------
    //
    // **Signature**
    //
    // ```cs
    // void RemoveBuff()
    // ```
    internal static class RemoveBuff
    {
        /// <summary>
        /// self is the controller on which RemoveBuff runs, and it is the only parameter.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.JailerTetherController self);

        public delegate void PostfixSignature(global::RoR2.JailerTetherController self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // This reuses the same Target as Prefix, so the prefix and postfix on RemoveBuff
            // attach to one and the same MethodBase.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // As with the other ILHook methods, the manipulator is not typed against RemoveBuff's
            // signature, so nothing here checks it.
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // The lookup uses the same all-flags, parameterless pattern as the other Target
            // methods in this file, differing only in the method name.
            return typeof(global::RoR2.JailerTetherController).GetMethod("RemoveBuff", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("RoR2.JailerTetherController", "RemoveBuff");
        }
    }
}
