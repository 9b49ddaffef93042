/*
 * Builds MonoDetour hooks on the game's FireVoidMissiles entity state, with one static class for
 * each of its parameterless methods OnEnter, FixedUpdate and FireMissile. Each class offers a
 * prefix, a postfix and an IL manipulation entry point, and all three resolve the method through
 * the class's own Target. They then pass the request to the caller's manager, or to the library's
 * default manager when none is given. The classes share no state, and the hook object the manager
 * returns goes back to the caller.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.Cil;
using System;
using System.Reflection;
namespace Mdh.EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles {
/// <summary>
/// Hook entry points for FireVoidMissiles.OnEnter.
/// </summary>
internal static class OnEnter {
    /// <summary>
    /// The prefix callback receives the state instance as self before the original body runs;
    /// config and applyByDefault are forwarded to the manager untouched.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    }
    /// <summary>
    /// The postfix callback receives the same instance after the original body has run.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    }
    /// <summary>
    /// Instead of a callback, the manipulator is handed the target's IL to rewrite, so it does not
    /// use the delegate types declared below.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    /// <summary>
    /// (BindingFlags)(-1) sets every flag bit, including DeclaredOnly and IgnoreCase: the name
    /// match ignores case and covers public, non-public, instance and static members, but only ones
    /// declared on FireVoidMissiles itself, not inherited ones. The empty type array selects the
    /// overload with no parameters, and a failed lookup throws MissingMethodException instead of
    /// returning null. The lookup runs again on every call.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles).GetMethod("OnEnter", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles", "OnEnter");
    }
    /// <summary>
    /// Both delegates take only self because the hooked method takes no arguments.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles self);
    public delegate void PrefixSignature(global::EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles self);
}
/// <summary>
/// FixedUpdate hooks, built the same way with the method looked up by the name FixedUpdate.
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
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles).GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles", "FixedUpdate");
    }
    public delegate void PostfixSignature(global::EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles self);
    public delegate void PrefixSignature(global::EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles self);
}
/// <summary>
/// FireMissile hooks; if no parameterless FireMissile is declared on FireVoidMissiles, all three
/// entry points throw from Target before the manager is reached.
/// </summary>
internal static class FireMissile {
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    }
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    }
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles).GetMethod("FireMissile", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles", "FireMissile");
    }
    public delegate void PostfixSignature(global::EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles self);
    public delegate void PrefixSignature(global::EntityStates.VoidMegaCrab.BackWeapon.FireVoidMissiles self);
}
}
