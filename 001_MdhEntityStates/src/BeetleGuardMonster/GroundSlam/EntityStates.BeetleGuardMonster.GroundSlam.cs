/*
 * Provides hook entry points for the OnEnter, FixedUpdate and OnExit methods of the game's
 * GroundSlam entity state. Each nested class finds its method through Target and offers three ways
 * to attach to it: a prefix delegate, a postfix delegate, or an IL manipulator. All three ways
 * pass the method to a MonoDetourManager, either the one supplied or the shared default. No state
 * is kept between calls, so each helper call creates a separate hook.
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

namespace Mdh.EntityStates.BeetleGuardMonster.GroundSlam
{
    internal static class OnEnter
    {
        /// <summary>
        /// Falls back to the default manager when manager is null. The manager's Hook call receives
        /// the target, the delegate, the config and applyByDefault, and returns the hook handle.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// Hands the manipulator OnEnter's IL body instead of a typed delegate, so there is no
        /// signature for the hook to match.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Every BindingFlags bit is set, so the lookup covers non-public and static members,
        /// ignores case, and, because DeclaredOnly is set, matches only methods that GroundSlam
        /// itself declares. Type.EmptyTypes chooses the parameterless overload, and a miss throws
        /// MissingMethodException instead of yielding null.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.BeetleGuardMonster.GroundSlam).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.BeetleGuardMonster.GroundSlam", "OnEnter");
        /// <summary>
        /// The single parameter receives the running GroundSlam instance, which matches OnEnter's
        /// empty parameter list.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.BeetleGuardMonster.GroundSlam self);
        public delegate void PrefixSignature(global::EntityStates.BeetleGuardMonster.GroundSlam self);
    }
}
namespace Mdh.EntityStates.BeetleGuardMonster.GroundSlam
{
    internal static class FixedUpdate
    {
        /// <summary>
        /// Like the OnEnter helpers, this resolves FixedUpdate through Target and forwards the call
        /// to the supplied manager or the default one.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Looks up FixedUpdate again on each call rather than caching it, so a missing method is
        /// reported every time a registration is tried.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.BeetleGuardMonster.GroundSlam).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.BeetleGuardMonster.GroundSlam", "FixedUpdate");
        public delegate void PostfixSignature(global::EntityStates.BeetleGuardMonster.GroundSlam self);
        public delegate void PrefixSignature(global::EntityStates.BeetleGuardMonster.GroundSlam self);
    }
}
namespace Mdh.EntityStates.BeetleGuardMonster.GroundSlam
{
    internal static class OnExit
    {
        /// <summary>
        /// Attaches a delegate that runs before OnExit when the state ends, using the same manager
        /// fallback as the other helpers.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Requires a parameterless OnExit declared on GroundSlam itself. Otherwise it throws
        /// MissingMethodException naming the class and the method.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.BeetleGuardMonster.GroundSlam).GetMethod("OnExit", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.BeetleGuardMonster.GroundSlam", "OnExit");
        public delegate void PostfixSignature(global::EntityStates.BeetleGuardMonster.GroundSlam self);
        public delegate void PrefixSignature(global::EntityStates.BeetleGuardMonster.GroundSlam self);
    }
}
