// ⚠️AUTO GENERATED FILE BY MonoDetour.HookGen

#pragma warning disable

using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;

namespace Mdh.EntityStates.FalseSonBoss.FissureSlam
{
    /// <summary>
    /// Provides hook entry points for methods of several game entity states: the FalseSon boss slam
    /// and swing states, the ChildMonster spark-ball state, BaseState and
    /// GenericProjectileBaseState. Each static class stands for one target method and sits in a
    /// namespace named after the type that declares it. Each class offers Prefix, Postfix and
    /// ILHook entry points, plus the delegate shapes a hook must match. All three entry points
    /// resolve the target through the class's own Target method by reflection on every call. They
    /// then hand it, with the caller's delegate or manipulator, config and apply flag, to a
    /// MonoDetourManager, falling back to the shared default instance. Nothing is cached here, so
    /// the returned MonoDetourHook is the caller's only handle on the hook.
    /// </summary>
    internal static class OnEnter
    {
        /// <summary>
        /// Runs the hook before FissureSlam.OnEnter. When manager is null, the ?? falls back to
        /// DefaultMonoDetourManager.Instance, so every caller that passes no manager registers with
        /// that one shared instance. A caller that needs to manage its hooks as a separate group
        /// must pass its own manager.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// Routes exactly like Prefix, through the same Target() and arguments. The only difference
        /// is the PostfixDetour type argument, which makes the manager call the delegate after the
        /// original body instead of before it.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// Gives the manager an IL manipulator instead of a delegate shaped like the target, so the
        /// hook rewrites the method body itself rather than wrapping it. config and applyByDefault
        /// pass through unchanged. applyByDefault defaults to true here, as in Prefix and Postfix.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Casting -1 to BindingFlags sets every flag. The lookup therefore covers public and
        /// non-public, static and instance members and ignores name case. It also sets
        /// DeclaredOnly, so OnEnter must be declared on FissureSlam itself; an inherited method is
        /// not found. The empty type array selects the parameterless overload. When nothing
        /// matches, GetMethod returns null and the throw turns that into a MissingMethodException
        /// naming the type and method.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.FalseSonBoss.FissureSlam).GetMethod("OnEnter", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.FissureSlam", "OnEnter");

        /// <summary>
        /// For a void target, the postfix gets only the instance; here that is the FissureSlam
        /// whose OnEnter body has just finished.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.FissureSlam self);
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.FissureSlam self);
    }
}

namespace Mdh.EntityStates.FalseSonBoss.FissureSlam
{
    /// <summary>
    /// Offers the same three entry points as OnEnter, aimed at FixedUpdate. Target() runs inside
    /// each entry point, so a missing or renamed game method shows up as an exception only when one
    /// of these is called, not when the type loads.
    /// </summary>
    internal static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Nothing is cached, so each of Prefix, Postfix and ILHook repeats this reflection lookup.
        /// Calling them twice registers two separate hooks on the same FixedUpdate method.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.FalseSonBoss.FissureSlam).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.FissureSlam", "FixedUpdate");

        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.FissureSlam self);
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.FissureSlam self);
    }
}

namespace Mdh.EntityStates.FalseSonBoss.FissureSlam
{
    /// <summary>
    /// Aims the hooks at OnExit, so a hook placed here can undo anything a matching OnEnter hook
    /// set up on the same FissureSlam instance.
    /// </summary>
    internal static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
            => typeof(global::EntityStates.FalseSonBoss.FissureSlam).GetMethod("OnExit", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.FissureSlam", "OnExit");

        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.FissureSlam self);
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.FissureSlam self);
    }
}

namespace Mdh.EntityStates.FalseSonBoss.FissureSlam
{
    /// <summary>
    /// DetonateAuthority is the only FissureSlam target here with a return value, so its postfix
    /// delegate has an extra parameter.
    /// </summary>
    internal static class DetonateAuthority
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// DeclaredOnly applies here too: DetonateAuthority must be a parameterless method declared
        /// on FissureSlam, or this throws MissingMethodException.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.FalseSonBoss.FissureSlam).GetMethod("DetonateAuthority", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.FissureSlam", "DetonateAuthority");

        /// <summary>
        /// returnValue carries the BlastAttack.Result that DetonateAuthority produced. Because it
        /// is passed by ref, the postfix can read it or replace what the caller of
        /// DetonateAuthority receives.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.FissureSlam self, ref global::RoR2.BlastAttack.Result returnValue);
        /// <summary>
        /// The prefix has no result parameter because it runs before the body has produced one.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.FissureSlam self);
    }
}

namespace Mdh.EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing
{
    /// <summary>
    /// Because the lookup uses DeclaredOnly, FalseSonBossGenericStateWithSwing must declare OnEnter
    /// itself. If it only inherited OnEnter, Target would throw instead of falling back to a
    /// base-class method.
    /// </summary>
    internal static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
            => typeof(global::EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing).GetMethod("OnEnter", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing", "OnEnter");

        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing self);
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing self);
    }
}

namespace Mdh.EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing
{
    /// <summary>
    /// Hooks FixedUpdate as declared on FalseSonBossGenericStateWithSwing. This is a separate
    /// method from FissureSlam.FixedUpdate, so hooks on one class never reach the other's body.
    /// </summary>
    internal static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
            => typeof(global::EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing", "FixedUpdate");

        public delegate void PostfixSignature(global::EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing self);
        public delegate void PrefixSignature(global::EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing self);
    }
}

namespace Mdh.EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing
{
    /// <summary>
    /// Unlike the other targets, GenerateClubOverlapAttack has no self parameter in either
    /// delegate, because the lookup finds a static method. This works since the all-flags lookup
    /// includes Static.
    /// </summary>
    internal static class GenerateClubOverlapAttack
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// The type array must list the parameters in the method's exact order: GameObject, float,
        /// HitBoxGroup, bool, TeamIndex, float. The delegates below repeat that order. Swapping the
        /// two floats in the array would still match, because both are float. Swapping any other
        /// pair selects no overload and throws.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing).GetMethod("GenerateClubOverlapAttack", (BindingFlags)(-1), null, new Type[] { typeof(UnityEngine.GameObject), typeof(float), typeof(global::RoR2.HitBoxGroup), typeof(bool), typeof(global::RoR2.TeamIndex), typeof(float) }, null) ?? throw new MissingMethodException("EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing", "GenerateClubOverlapAttack");

        /// <summary>
        /// Each argument is passed by ref. A postfix therefore sees the argument values as they
        /// stood when the body ran, including any rewritten by a prefix, together with the
        /// OverlapAttack the method returned, which it can also replace.
        /// </summary>
        public delegate void PostfixSignature(ref UnityEngine.GameObject attacker, ref float inDamageStat, ref global::RoR2.HitBoxGroup hitBoxGroup, ref bool isCrit, ref global::RoR2.TeamIndex team, ref float pushAwayForceOverride, ref global::RoR2.OverlapAttack returnValue);
        /// <summary>
        /// A prefix can reassign any of these ref parameters, for example raise inDamageStat or set
        /// isCrit to true. The method body then runs with the changed values instead of the
        /// caller's.
        /// </summary>
        public delegate void PrefixSignature(ref UnityEngine.GameObject attacker, ref float inDamageStat, ref global::RoR2.HitBoxGroup hitBoxGroup, ref bool isCrit, ref global::RoR2.TeamIndex team, ref float pushAwayForceOverride);
    }
}

namespace Mdh.EntityStates.ChildMonster.SparkBallFire
{
    /// <summary>
    /// Aims at SparkBallFire.OnEnter in the ChildMonster namespace. Its delegates take the
    /// SparkBallFire instance, so hooks can read that state's members directly without casting.
    /// </summary>
    internal static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
            => typeof(global::EntityStates.ChildMonster.SparkBallFire).GetMethod("OnEnter", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.ChildMonster.SparkBallFire", "OnEnter");

        public delegate void PostfixSignature(global::EntityStates.ChildMonster.SparkBallFire self);
        public delegate void PrefixSignature(global::EntityStates.ChildMonster.SparkBallFire self);
    }
}

namespace Mdh.EntityStates.ChildMonster.SparkBallFire
{
    /// <summary>
    /// Hooks SparkBallFire.FixedUpdate, which gets its own class and Target lookup, separate from
    /// the OnEnter and OnExit hooks on the same type.
    /// </summary>
    internal static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
            => typeof(global::EntityStates.ChildMonster.SparkBallFire).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.ChildMonster.SparkBallFire", "FixedUpdate");

        public delegate void PostfixSignature(global::EntityStates.ChildMonster.SparkBallFire self);
        public delegate void PrefixSignature(global::EntityStates.ChildMonster.SparkBallFire self);
    }
}

namespace Mdh.EntityStates.ChildMonster.SparkBallFire
{
    /// <summary>
    /// Aims at SparkBallFire.OnExit. As with FissureSlam.OnExit, its postfix runs after the body,
    /// so it sees the instance in the state OnExit left it.
    /// </summary>
    internal static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
            => typeof(global::EntityStates.ChildMonster.SparkBallFire).GetMethod("OnExit", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.ChildMonster.SparkBallFire", "OnExit");

        public delegate void PostfixSignature(global::EntityStates.ChildMonster.SparkBallFire self);
        public delegate void PrefixSignature(global::EntityStates.ChildMonster.SparkBallFire self);
    }
}

namespace Mdh.EntityStates.ChildMonster.SparkBallFire
{
    /// <summary>
    /// FireBomb is parameterless and returns nothing, so both of its delegates take only the
    /// instance. Its Target lookup passes an empty type array, like the lifecycle methods.
    /// </summary>
    internal static class FireBomb
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
            => typeof(global::EntityStates.ChildMonster.SparkBallFire).GetMethod("FireBomb", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.ChildMonster.SparkBallFire", "FireBomb");

        public delegate void PostfixSignature(global::EntityStates.ChildMonster.SparkBallFire self);
        public delegate void PrefixSignature(global::EntityStates.ChildMonster.SparkBallFire self);
    }
}

namespace Mdh.EntityStates.BaseState
{
    /// <summary>
    /// Hooks OnEnter as declared on BaseState. The hook fires whenever that body runs, including
    /// through base.OnEnter() from a derived state. A derived override that never calls base skips
    /// it.
    /// </summary>
    internal static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public static MethodBase Target()
            => typeof(global::EntityStates.BaseState).GetMethod("OnEnter", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.BaseState", "OnEnter");

        /// <summary>
        /// self is typed as BaseState, so a hook that needs a derived state's members must
        /// type-test and cast the instance first.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.BaseState self);
        public delegate void PrefixSignature(global::EntityStates.BaseState self);
    }
}

namespace Mdh.EntityStates.BaseState
{
    /// <summary>
    /// InitMeleeOverlap is an instance method on BaseState that returns an OverlapAttack, so only
    /// its postfix carries a result.
    /// </summary>
    internal static class InitMeleeOverlap
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// The four parameter types must match in this order: float, GameObject, Transform, string.
        /// An overload with the same name but a different list is not matched, and Target throws.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.BaseState).GetMethod("InitMeleeOverlap", (BindingFlags)(-1), null, new Type[] { typeof(float), typeof(UnityEngine.GameObject), typeof(UnityEngine.Transform), typeof(string) }, null) ?? throw new MissingMethodException("EntityStates.BaseState", "InitMeleeOverlap");

        /// <summary>
        /// The postfix receives the four arguments by ref, along with the OverlapAttack the method
        /// built from them, which it may replace.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.BaseState self, ref float damageCoefficient, ref UnityEngine.GameObject hitEffectPrefab, ref UnityEngine.Transform modelTransform, ref string hitboxGroupName, ref global::RoR2.OverlapAttack returnValue);
        /// <summary>
        /// A prefix can swap hitboxGroupName or modelTransform before the body builds the overlap
        /// attack, so the change applies to the attack that the body then creates.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.BaseState self, ref float damageCoefficient, ref UnityEngine.GameObject hitEffectPrefab, ref UnityEngine.Transform modelTransform, ref string hitboxGroupName);
    }
}

namespace Mdh.EntityStates.GenericProjectileBaseState
{
    /// <summary>
    /// This is a separate hook from the BaseState.OnEnter one, because DeclaredOnly binds each
    /// class to the OnEnter declared on its own type. Which hooks run for a given state depends on
    /// which of those OnEnter bodies actually executes.
    /// </summary>
    internal static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = default)
                  => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// The lookup fails with MissingMethodException unless GenericProjectileBaseState declares
        /// a parameterless OnEnter of its own.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.GenericProjectileBaseState).GetMethod("OnEnter", (BindingFlags)(-1), null, Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.GenericProjectileBaseState", "OnEnter");

        public delegate void PostfixSignature(global::EntityStates.GenericProjectileBaseState self);
        public delegate void PrefixSignature(global::EntityStates.GenericProjectileBaseState self);
    }
}
