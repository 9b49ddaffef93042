/*
 * Registers MonoDetour hooks on four methods of RoR2.WormBodyPositions2: the parameterless
 * FixedUpdate and OnDestroy, FireImpactBlastAttack with one by-ref Vector3, and FireMeatballs with
 * six by-ref parameters. Each method has a static class exposing Prefix, Postfix and ILHook. These
 * hand the caller's hook, along with the MethodBase found by that class's Target, to the given
 * manager or to DefaultMonoDetourManager.Instance. For the by-ref methods, the delegate parameter
 * lists and the type arrays in Target must match the original signatures in order and by-ref-ness,
 * otherwise registration throws MissingMethodException.
 */
using EntityStates;
using RoR2;
using RoR2.Projectile;
using UnityEngine;
using static RoR2.WormBodyPositions2;

using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.RoR2.WormBodyPositions2
{
    // ----------------------------------------------------------------------------
    // RoR2.WormBodyPositions2.FixedUpdate()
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
        /// self is the WormBodyPositions2 instance being updated, and it is the only parameter
        /// because FixedUpdate takes none.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.WormBodyPositions2 self);

        public delegate void PostfixSignature(global::RoR2.WormBodyPositions2 self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // A null manager falls back to the shared default instance, and config and
            // applyByDefault pass through unchanged to Hook.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // The IL manipulator is forwarded without any check against FixedUpdate's signature.
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // All BindingFlags bits are set, so non-public and static methods are searched while
            // DeclaredOnly excludes inherited ones. The empty type array matches only the
            // parameterless overload.
            return typeof(global::RoR2.WormBodyPositions2).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("RoR2.WormBodyPositions2", "FixedUpdate");
        }
    }

    // ----------------------------------------------------------------------------
    // RoR2.WormBodyPositions2.FireImpactBlastAttack(Vector3& impactPosition)
    // Prefix    Execute custom code before FireImpactBlastAttack()
    // Postfix   Execute custom code after FireImpactBlastAttack()
    // ----------------------------------------------------------------------------
    //
    // **Signature**
    //
    // ```cs
    // void FireImpactBlastAttack(ref UnityEngine.Vector3 impactPosition)
    // ```
    internal static class FireImpactBlastAttack
    {
        /// <summary>
        /// After self, the prefix takes impactPosition by reference, matching the by-ref Vector3
        /// that Target uses to select the overload.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.WormBodyPositions2 self, ref UnityEngine.Vector3 impactPosition);

        /// <summary>
        /// This parameter list is identical to the prefix's, so both delegates fit the same
        /// FireImpactBlastAttack overload.
        /// </summary>
        public delegate void PostfixSignature(global::RoR2.WormBodyPositions2 self, ref UnityEngine.Vector3 impactPosition);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // The prefix registers on the overload that Target resolves, and the returned
            // MonoDetourHook comes from whichever manager was chosen.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // This targets the same by-ref overload as Prefix and Postfix, but takes a manipulator
            // instead of a typed delegate.
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // The type list has a single by-reference Vector3 entry, so it has to match the
            // original's one parameter for the lookup to succeed. A miss throws
            // MissingMethodException.
            return typeof(global::RoR2.WormBodyPositions2).GetMethod("FireImpactBlastAttack", (System.Reflection.BindingFlags)(-1), null, [typeof(UnityEngine.Vector3).MakeByRefType()], null) ?? throw new System.MissingMethodException("RoR2.WormBodyPositions2", "FireImpactBlastAttack");
        }
    }

    // ----------------------------------------------------------------------------
    // RoR2.WormBodyPositions2.FireMeatballs(Vector3& impactNormal, Vector3& impactPosition, Vector3& forward, Int32& meatballCount, Single& meatballAngle, Single& meatballForce)
    // Prefix    Execute custom code before FireMeatballs()
    // Postfix   Execute custom code after FireMeatballs()
    // ----------------------------------------------------------------------------
    //
    // **Signature**
    //
    // ```cs
    // void FireMeatballs(ref UnityEngine.Vector3 impactNormal, ref UnityEngine.Vector3 impactPosition, ref UnityEngine.Vector3 forward, ref System.Int32 meatballCount, ref System.Single meatballAngle, ref System.Single meatballForce)
    // ```
    internal static class FireMeatballs
    {
        /// <summary>
        /// After self come the six parameters in the same order and by-ref form as Target's type
        /// array: impactNormal, impactPosition and forward as Vector3, meatballCount as int, then
        /// meatballAngle and meatballForce as float.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.WormBodyPositions2 self, ref UnityEngine.Vector3 impactNormal, ref UnityEngine.Vector3 impactPosition, ref UnityEngine.Vector3 forward, ref System.Int32 meatballCount, ref System.Single meatballAngle, ref System.Single meatballForce);

        /// <summary>
        /// This parameter list mirrors PrefixSignature exactly, so a change to FireMeatballs'
        /// signature requires editing both delegates and Target together.
        /// </summary>
        public delegate void PostfixSignature(global::RoR2.WormBodyPositions2 self, ref UnityEngine.Vector3 impactNormal, ref UnityEngine.Vector3 impactPosition, ref UnityEngine.Vector3 forward, ref System.Int32 meatballCount, ref System.Single meatballAngle, ref System.Single meatballForce);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // Target is called here as well, so a mismatch between the type array and
            // FireMeatballs surfaces as MissingMethodException at registration.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // The manipulator is attached to the six-parameter overload found by Target without
            // any check on how it uses those parameters.
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // The type array lists the six by-reference parameters in declaration order: three
            // Vector3s, then an int and two floats. Reordering them breaks the match and makes the
            // lookup throw.
            return typeof(global::RoR2.WormBodyPositions2).GetMethod("FireMeatballs", (System.Reflection.BindingFlags)(-1), null, [typeof(UnityEngine.Vector3).MakeByRefType(), typeof(UnityEngine.Vector3).MakeByRefType(), typeof(UnityEngine.Vector3).MakeByRefType(), typeof(int).MakeByRefType(), typeof(float).MakeByRefType(), typeof(float).MakeByRefType()], null) ?? throw new System.MissingMethodException("RoR2.WormBodyPositions2", "FireMeatballs");
        }
    }

    // ----------------------------------------------------------------------------
    // RoR2.WormBodyPositions2.OnDestroy()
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
        /// self is the WormBodyPositions2 being destroyed, and it is the only parameter, matching
        /// the parameterless OnDestroy.
        /// </summary>
        public delegate void PrefixSignature(global::RoR2.WormBodyPositions2 self);

        public delegate void PostfixSignature(global::RoR2.WormBodyPositions2 self);

        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // This is the same as Prefix except for the PostfixDetour type argument, and both use
            // this class's Target.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // This uses the same all-flags, parameterless lookup as FixedUpdate's Target,
            // differing only in the method name carried by the exception.
            return typeof(global::RoR2.WormBodyPositions2).GetMethod("OnDestroy", (System.Reflection.BindingFlags)(-1), null, System.Array.Empty<System.Type>(), null) ?? throw new System.MissingMethodException("RoR2.WormBodyPositions2", "OnDestroy");
        }
    }
}
