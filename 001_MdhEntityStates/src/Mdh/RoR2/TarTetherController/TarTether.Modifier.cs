/*
 * Registers MonoDetour hooks on RoR2.TarTetherController's parameterless FixedUpdate and on its
 * DoDamageTick, which takes one by-reference bool. Each method gets a static class whose Prefix,
 * Postfix and ILHook pass the caller's hook and the MethodBase from Target to the supplied
 * manager, or to DefaultMonoDetourManager.Instance when none is given. For DoDamageTick, the
 * delegate parameter lists and the type array in Target both carry the by-ref bool. These must
 * stay in step with the original's signature for registration to succeed.
 */
using EntityStates;
using RoR2;
using RoR2.Projectile;

using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.RoR2.TarTetherController
{
    // ----------------------------------------------------------------------------
    // RoR2.TarTetherController.FixedUpdate()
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
        /// self is the TarTetherController being updated, and it is the only parameter because
        /// FixedUpdate takes none.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.TarTetherController self);

        public delegate void PostfixSignature(global::RoR2.TarTetherController self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // A null manager means the shared default instance is used, and config and
            // applyByDefault go through unchanged.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // The manipulator is not tied to FixedUpdate's signature, so this call accepts it
            // without checking.
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // Every BindingFlags bit is set, so non-public and static methods are searched while
            // DeclaredOnly excludes inherited ones. The empty type array matches only the
            // parameterless overload.
            return typeof(global::RoR2.TarTetherController).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("RoR2.TarTetherController", "FixedUpdate");
        }
    }

    // ----------------------------------------------------------------------------
    // RoR2.TarTetherController.DoDamageTick(Boolean& mulch)
    // Prefix    Execute custom code before DoDamageTick()
    // Postfix   Execute custom code after DoDamageTick()
    // ----------------------------------------------------------------------------
    //
    // **Signature**
    //
    // ```cs
    // void DoDamageTick(ref System.Boolean mulch)
    // ```
    internal static class DoDamageTick
    {
        /// <summary>
        /// After self, the delegate takes mulch by reference, mirroring the by-ref bool parameter
        /// that Target looks up.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.TarTetherController self, ref System.Boolean mulch);

        /// <summary>
        /// The postfix shares the prefix's parameter list, including the ref on mulch, so both
        /// attach to the same overload.
        /// </summary>
        public delegate void PostfixSignature(global::RoR2.TarTetherController self, ref System.Boolean mulch);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // This resolves the same by-ref overload as Postfix and ILHook through Target, so all
            // three register on one method.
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
            // The lookup matches the single by-reference bool parameter, which selects this
            // overload. If it is not found, a MissingMethodException is thrown.
            return typeof(global::RoR2.TarTetherController).GetMethod("DoDamageTick", (System.Reflection.BindingFlags)(-1), null, [typeof(bool).MakeByRefType()], null) ?? throw new System.MissingMethodException("RoR2.TarTetherController", "DoDamageTick");
        }
    }
}
