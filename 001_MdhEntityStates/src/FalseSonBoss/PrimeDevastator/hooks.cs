/*
 * Builds ready-made MonoDetour hook entry points for several game entity-state methods, with one
 * static class per target method, grouped in namespaces that mirror the game type's own path. Each
 * class finds its target by reflection in Target. It then hands that method, with the caller's
 * hook delegate or IL manipulator, to a MonoDetourManager as a prefix, postfix or IL hook. Every
 * entry point calls Target again, so a target that cannot be found raises MissingMethodException
 * at that call and no hook is made. Nothing is stored here; the returned MonoDetourHook is the
 * caller's only handle.
 */
using System;
using System.Reflection;
using EntityStates;
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using MonoDetour.Cil;
using UnityEngine;
using RoR2;


namespace Mdh.EntityStates.FalseSonBoss.PrimeDevastator
{
    /// <summary>
    /// Hook entry points for PrimeDevastator.OnEnter. The class name only stands for the target
    /// method and the enclosing namespace supplies the type, which is why the same class names
    /// recur in the namespaces below.
    /// </summary>
    static class OnEnter
    {
        /// <summary>
        /// Registers a PrefixDetour, which runs the delegate before the target body. When manager
        /// is null the shared DefaultMonoDetourManager.Instance is used, so hooks from separate
        /// callers end up on one manager unless a manager is passed in. config and applyByDefault
        /// are handed on unchanged.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// The prefix receives only the running state instance. The global:: qualifier is needed
        /// because, inside Mdh.EntityStates, a bare EntityStates would resolve to this code's own
        /// namespace and PrimeDevastator to the enclosing namespace rather than the game type.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.PrimeDevastator self);

        /// <summary>
        /// Follows the same path as Prefix but registers a PostfixDetour, so the delegate runs
        /// after the target body.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// This postfix gets only the instance. DetonateAuthority's postfix further down also
        /// receives the call's result.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.PrimeDevastator self);

        /// <summary>
        /// Takes a manipulator that rewrites the target's IL instead of a delegate run around it.
        /// Manager fallback and the passing of config and applyByDefault work the same as in
        /// Prefix.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Resolves the reflection handle that every entry point in this class hooks. It is looked
        /// up on each hook request and not cached, so each lookup costs one reflection call.
        /// </summary>
        public static MethodBase Target()
        {
            // (BindingFlags)(-1) sets every flag bit. The lookup therefore matches public and
            // private, static and instance methods, and IgnoreCase makes the name match
            // case-insensitive. Because DeclaredOnly is set as well, only a method declared on
            // this type itself is found, not one it inherits without overriding. The empty type
            // array restricts the match to the overload with no parameters.
            var result = typeof(global::EntityStates.FalseSonBoss.PrimeDevastator).GetMethod("OnEnter", (BindingFlags)(-1), null, [], null);
            // GetMethod returns null rather than throwing when nothing matches, for example when
            // the type declares no parameterless method of that name.
            if (result is null)
            {
                // Throwing here makes the failure appear at hook creation, with the type and
                // member names in the message, so a null target never reaches the manager.
                throw new MissingMethodException("EntityStates.FalseSonBoss.PrimeDevastator", "OnEnter");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for PrimeDevastator.FixedUpdate. The layout and lookup rules are the same as
    /// for OnEnter; only the name passed to GetMethod differs.
    /// </summary>
    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.PrimeDevastator self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.PrimeDevastator self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            // The string literal, not the class name, decides which method is hooked. Keep the two
            // in step when copying a class, or hooks will quietly attach to a different method.
            var result = typeof(global::EntityStates.FalseSonBoss.PrimeDevastator).GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.FalseSonBoss.PrimeDevastator", "FixedUpdate");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for PrimeDevastator.OnExit, built the same way as the classes above.
    /// </summary>
    static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.PrimeDevastator self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.PrimeDevastator self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            var result = typeof(global::EntityStates.FalseSonBoss.PrimeDevastator).GetMethod("OnExit", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.FalseSonBoss.PrimeDevastator", "OnExit");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for PrimeDevastator.DetonateAuthority, the only target in this document whose
    /// postfix signature carries a result.
    /// </summary>
    static class DetonateAuthority
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// The prefix has no result parameter, since it runs before the target has produced one.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.PrimeDevastator self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// Besides the instance, this postfix gets the target's BlastAttack.Result through a ref
        /// parameter, so it can inspect what the call produced and, being by reference, assign to
        /// it. A handler must declare that parameter as ref to match this delegate.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.PrimeDevastator self, ref global::RoR2.BlastAttack.Result returnValue);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            var result = typeof(global::EntityStates.FalseSonBoss.PrimeDevastator).GetMethod("DetonateAuthority", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                // Lookup and failure handling are the same as in the other classes; only the
                // reported member name changes.
                throw new MissingMethodException("EntityStates.FalseSonBoss.PrimeDevastator", "DetonateAuthority");
            }
            return result;
        }
    }
}

namespace Mdh.EntityStates.Halcyonite.TriLaser
{
    /// <summary>
    /// Entry points for Halcyonite.TriLaser.OnEnter. The namespace again mirrors the game type's
    /// path, which keeps these classes apart from the same-named ones for PrimeDevastator.
    /// </summary>
    static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// The parameter type ties each handler to its own state class, so a method written for
        /// PrimeDevastator's PrefixSignature will not convert to this delegate even though both
        /// take one argument.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.Halcyonite.TriLaser self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Halcyonite.TriLaser self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            var result = typeof(global::EntityStates.Halcyonite.TriLaser).GetMethod("OnEnter", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Halcyonite.TriLaser", "OnEnter");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for TriLaser.FixedUpdate; same structure, with the TriLaser type used for the
    /// lookup.
    /// </summary>
    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.Halcyonite.TriLaser self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Halcyonite.TriLaser self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            var result = typeof(global::EntityStates.Halcyonite.TriLaser).GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Halcyonite.TriLaser", "FixedUpdate");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for TriLaser.OnExit.
    /// </summary>
    static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.Halcyonite.TriLaser self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Halcyonite.TriLaser self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            var result = typeof(global::EntityStates.Halcyonite.TriLaser).GetMethod("OnExit", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Halcyonite.TriLaser", "OnExit");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for TriLaser.FireTriLaser. Like the other parameterless targets here, both of
    /// its hook signatures carry only the instance.
    /// </summary>
    static class FireTriLaser
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.Halcyonite.TriLaser self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Halcyonite.TriLaser self);

        /// <summary>
        /// An IL manipulator given here edits FireTriLaser's body itself, so it affects every call
        /// to that method for as long as the hook is applied.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            // If no parameterless FireTriLaser is declared directly on TriLaser, the null check
            // below throws before any manager is involved.
            var result = typeof(global::EntityStates.Halcyonite.TriLaser).GetMethod("FireTriLaser", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Halcyonite.TriLaser", "FireTriLaser");
            }
            return result;
        }
    }
}

namespace Mdh.EntityStates.Halcyonite.WhirlWindPersuitCycle
{
    /// <summary>
    /// Entry points for Halcyonite.WhirlWindPersuitCycle.OnEnter, using that type's name exactly as
    /// written in the game namespace.
    /// </summary>
    static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.Halcyonite.WhirlWindPersuitCycle self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Halcyonite.WhirlWindPersuitCycle self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            // The type name spelled here must match the game's type exactly, since typeof is
            // resolved at compile time; a mismatch fails the build rather than reaching the
            // runtime check.
            var result = typeof(global::EntityStates.Halcyonite.WhirlWindPersuitCycle).GetMethod("OnEnter", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Halcyonite.WhirlWindPersuitCycle", "OnEnter");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for WhirlWindPersuitCycle.FixedUpdate.
    /// </summary>
    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.Halcyonite.WhirlWindPersuitCycle self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Halcyonite.WhirlWindPersuitCycle self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            var result = typeof(global::EntityStates.Halcyonite.WhirlWindPersuitCycle).GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Halcyonite.WhirlWindPersuitCycle", "FixedUpdate");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for WhirlWindPersuitCycle.OnExit.
    /// </summary>
    static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.Halcyonite.WhirlWindPersuitCycle self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Halcyonite.WhirlWindPersuitCycle self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            var result = typeof(global::EntityStates.Halcyonite.WhirlWindPersuitCycle).GetMethod("OnExit", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Halcyonite.WhirlWindPersuitCycle", "OnExit");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for WhirlWindPersuitCycle.UpdateAttack, found with the same all-flags,
    /// parameterless lookup, so it may be private or protected on the game type.
    /// </summary>
    static class UpdateAttack
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.Halcyonite.WhirlWindPersuitCycle self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Halcyonite.WhirlWindPersuitCycle self);

        /// <summary>
        /// IL hooks on UpdateAttack go through the same Target lookup, so they fail the same way,
        /// with MissingMethodException, when the method cannot be found.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            var result = typeof(global::EntityStates.Halcyonite.WhirlWindPersuitCycle).GetMethod("UpdateAttack", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Halcyonite.WhirlWindPersuitCycle", "UpdateAttack");
            }
            return result;
        }
    }
}

namespace Mdh.EntityStates.Scorchling.ScorchlingLavaBomb
{
    /// <summary>
    /// Entry points for Scorchling.ScorchlingLavaBomb.OnExit. The classes in a namespace are
    /// independent of one another, so their order has no effect.
    /// </summary>
    static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.Scorchling.ScorchlingLavaBomb self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Scorchling.ScorchlingLavaBomb self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            var result = typeof(global::EntityStates.Scorchling.ScorchlingLavaBomb).GetMethod("OnExit", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Scorchling.ScorchlingLavaBomb", "OnExit");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for ScorchlingLavaBomb.FixedUpdate.
    /// </summary>
    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.Scorchling.ScorchlingLavaBomb self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Scorchling.ScorchlingLavaBomb self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            var result = typeof(global::EntityStates.Scorchling.ScorchlingLavaBomb).GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Scorchling.ScorchlingLavaBomb", "FixedUpdate");
            }
            return result;
        }
    }

    /// <summary>
    /// Entry points for ScorchlingLavaBomb.Spit. As with every class here, the prefix and postfix
    /// delegates take only the instance, because the target takes no arguments.
    /// </summary>
    static class Spit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PrefixSignature(global::EntityStates.Scorchling.ScorchlingLavaBomb self);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public delegate void PostfixSignature(global::EntityStates.Scorchling.ScorchlingLavaBomb self);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
        {
            // Because DeclaredOnly is among the set flags, Spit must be declared on
            // ScorchlingLavaBomb itself; a Spit found only on a base type would lead to the
            // exception below.
            var result = typeof(global::EntityStates.Scorchling.ScorchlingLavaBomb).GetMethod("Spit", (BindingFlags)(-1), null, [], null);
            if (result is null)
            {
                throw new MissingMethodException("EntityStates.Scorchling.ScorchlingLavaBomb", "Spit");
            }
            return result;
        }
    }
}
