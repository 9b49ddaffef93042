/*
 * Provides hook entry points for the OnEnter, FixedUpdate and OnExit methods of the game's
 * FireSunder entity state. Each method has its own nested static class. In each one, Target finds
 * the method by reflection, and Prefix, Postfix and ILHook pass that method to a
 * MonoDetourManager. The classes share no state, and each registration stands alone, so hooks on
 * the three methods can be added or skipped independently in any order.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;
using EntityStates.BeetleGuardMonster;
using EntityStates;
using RoR2;
using RoR2.Orbs;
using Object = UnityEngine.Object;

namespace Mdh.EntityStates.BeetleGuardMonster.FireSunder
{
    internal static class OnEnter
    {
        /// <summary>
        /// Registers a delegate that runs before OnEnter. When manager is null,
        /// DefaultMonoDetourManager.Instance takes the hook. Config and applyByDefault go straight
        /// to the manager's Hook call.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// Gives the manipulator direct access to OnEnter's IL, for changes that a prefix or
        /// postfix delegate cannot express.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// With every BindingFlags bit set, the lookup accepts public or non-public, static or
        /// instance members, ignores case, and leaves out inherited ones because DeclaredOnly is
        /// included. The empty type array restricts the match to the parameterless overload. If
        /// nothing matches, MissingMethodException names the state class and method, and it is
        /// raised from whichever helper called Target.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.BeetleGuardMonster.FireSunder).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.BeetleGuardMonster.FireSunder", "OnEnter");
        /// <summary>
        /// Both delegates take only the state instance because OnEnter has no parameters. A hook
        /// must match this exact shape for the typed Prefix and Postfix overloads to accept it.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.BeetleGuardMonster.FireSunder self);
        public delegate void PrefixSignature(global::EntityStates.BeetleGuardMonster.FireSunder self);
    }
}
namespace Mdh.EntityStates.BeetleGuardMonster.FireSunder
{
    internal static class FixedUpdate
    {
        /// <summary>
        /// The FixedUpdate helpers follow the same flow as the OnEnter ones: the default manager is
        /// used when none is given, and the resolved target is passed on unchanged.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Resolves FixedUpdate the same way as the OnEnter lookup. Every call to a helper repeats
        /// the reflection, so the lookup is not cached between registrations.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.BeetleGuardMonster.FireSunder).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.BeetleGuardMonster.FireSunder", "FixedUpdate");
        public delegate void PostfixSignature(global::EntityStates.BeetleGuardMonster.FireSunder self);
        public delegate void PrefixSignature(global::EntityStates.BeetleGuardMonster.FireSunder self);
    }
}
namespace Mdh.EntityStates.BeetleGuardMonster.FireSunder
{
    internal static class OnExit
    {
        /// <summary>
        /// Hooks on OnExit see the FireSunder instance when the state is left, and are registered
        /// the same way as the OnEnter and FixedUpdate ones.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Throws MissingMethodException when the class declares no parameterless OnExit, so the
        /// caller's registration fails at that point.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.BeetleGuardMonster.FireSunder).GetMethod("OnExit", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.BeetleGuardMonster.FireSunder", "OnExit");
        public delegate void PostfixSignature(global::EntityStates.BeetleGuardMonster.FireSunder self);
        public delegate void PrefixSignature(global::EntityStates.BeetleGuardMonster.FireSunder self);
    }
}
