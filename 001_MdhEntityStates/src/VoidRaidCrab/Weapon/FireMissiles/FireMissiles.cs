/*
 * Offers MonoDetour prefix, postfix and IL hook entry points for the parameterless OnEnter and
 * FixedUpdate of the game's FireMissiles entity state under VoidRaidCrab.Weapon. Each class
 * resolves its method through Target and passes the hook request to the caller's manager or to the
 * default manager.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.Cil;
using System;
using System.Reflection;
namespace Mdh.EntityStates.VoidRaidCrab.Weapon.FireMissiles {
/// <summary>
/// Hook entry points for FireMissiles.OnEnter.
/// </summary>
internal static class OnEnter {
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    }
    /// <summary>
    /// The postfix callback runs after the original OnEnter; the options are forwarded untouched to
    /// whichever manager is chosen.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    }
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    /// <summary>
    /// Because the flags include DeclaredOnly, an OnEnter inherited but not declared on
    /// FireMissiles is not found, and MissingMethodException is thrown instead.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidRaidCrab.Weapon.FireMissiles).GetMethod("OnEnter", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidRaidCrab.Weapon.FireMissiles", "OnEnter");
    }
    public delegate void PostfixSignature(global::EntityStates.VoidRaidCrab.Weapon.FireMissiles self);
    public delegate void PrefixSignature(global::EntityStates.VoidRaidCrab.Weapon.FireMissiles self);
}
/// <summary>
/// FixedUpdate hooks for the same state class.
/// </summary>
internal static class FixedUpdate {
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    }
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    }
    /// <summary>
    /// The manipulator rewrites FixedUpdate's IL directly; no signature delegate applies.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    /// <summary>
    /// The lookup runs again on each call and ignores name case; the empty type array picks the
    /// overload with no parameters.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidRaidCrab.Weapon.FireMissiles).GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidRaidCrab.Weapon.FireMissiles", "FixedUpdate");
    }
    /// <summary>
    /// Only the instance is passed, because FixedUpdate has no parameters.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.VoidRaidCrab.Weapon.FireMissiles self);
    public delegate void PrefixSignature(global::EntityStates.VoidRaidCrab.Weapon.FireMissiles self);
}
}
