/*
 * Gives hook entry points for four parameterless methods of the game's SpinBeamAttack entity
 * state: OnEnter, FixedUpdate, OnExit and FireBeamBulletAuthority. In each class, Target finds the
 * method by reflection and throws if it is absent. Prefix and Postfix register a typed callback
 * that receives the state instance, and ILHook registers a manipulator that rewrites the method
 * body. All three go to the caller's manager or, when none is given, to the default one, and the
 * resulting hook is returned.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.Cil;
using System;
using System.Reflection;
namespace Mdh.EntityStates.VoidRaidCrab.SpinBeamAttack {
/// <summary>
/// Hook entry points for SpinBeamAttack.OnEnter.
/// </summary>
internal static class OnEnter {
    /// <summary>
    /// A null manager argument selects MonoDetour.HookGen.DefaultMonoDetourManager.Instance; config
    /// and applyByDefault are passed through unchanged.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    }
    /// <summary>
    /// Registers the callback to run after the original OnEnter, with the state instance as its
    /// only argument.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    }
    /// <summary>
    /// The manipulator edits the IL of the resolved method directly, so no signature delegate is
    /// involved.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    /// <summary>
    /// Casting -1 to BindingFlags turns on every flag. As a result the search ignores name case and
    /// includes non-public and static members, but it also excludes inherited members because
    /// DeclaredOnly is set. A parameterless OnEnter that is not declared on SpinBeamAttack
    /// therefore makes this throw MissingMethodException.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidRaidCrab.SpinBeamAttack).GetMethod("OnEnter", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidRaidCrab.SpinBeamAttack", "OnEnter");
    }
    /// <summary>
    /// Self is the only parameter, matching a target that has no arguments of its own.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.VoidRaidCrab.SpinBeamAttack self);
    public delegate void PrefixSignature(global::EntityStates.VoidRaidCrab.SpinBeamAttack self);
}
/// <summary>
/// FixedUpdate hooks, resolved by the same reflection lookup.
/// </summary>
internal static class FixedUpdate {
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    }
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    }
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    /// <summary>
    /// Resolved again each time a hook is requested, so hooking several callbacks repeats the
    /// lookup.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidRaidCrab.SpinBeamAttack).GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidRaidCrab.SpinBeamAttack", "FixedUpdate");
    }
    public delegate void PostfixSignature(global::EntityStates.VoidRaidCrab.SpinBeamAttack self);
    public delegate void PrefixSignature(global::EntityStates.VoidRaidCrab.SpinBeamAttack self);
}
/// <summary>
/// OnExit hooks for the same state class.
/// </summary>
internal static class OnExit {
    /// <summary>
    /// Prefix callback runs before the original OnExit with the instance as self.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    }
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    }
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    /// <summary>
    /// Throws MissingMethodException naming SpinBeamAttack and OnExit when no parameterless
    /// declared OnExit is found.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidRaidCrab.SpinBeamAttack).GetMethod("OnExit", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidRaidCrab.SpinBeamAttack", "OnExit");
    }
    public delegate void PostfixSignature(global::EntityStates.VoidRaidCrab.SpinBeamAttack self);
    public delegate void PrefixSignature(global::EntityStates.VoidRaidCrab.SpinBeamAttack self);
}
/// <summary>
/// FireBeamBulletAuthority hooks; the name is matched as given, but case-insensitively because
/// IgnoreCase is among the flags.
/// </summary>
internal static class FireBeamBulletAuthority {
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    }
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    }
    /// <summary>
    /// Manipulator-based hook on FireBeamBulletAuthority, routed to the same manager choice as the
    /// prefix and postfix.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    /// <summary>
    /// Only the overload with no parameters is matched, selected by the empty type array with the
    /// default binder.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidRaidCrab.SpinBeamAttack).GetMethod("FireBeamBulletAuthority", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidRaidCrab.SpinBeamAttack", "FireBeamBulletAuthority");
    }
    public delegate void PostfixSignature(global::EntityStates.VoidRaidCrab.SpinBeamAttack self);
    public delegate void PrefixSignature(global::EntityStates.VoidRaidCrab.SpinBeamAttack self);
}
}
