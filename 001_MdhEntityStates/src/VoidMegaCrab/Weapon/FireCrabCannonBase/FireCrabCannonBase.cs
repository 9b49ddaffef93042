/*
 * Attaches MonoDetour hooks to the game's FireCrabCannonBase entity state through three static
 * classes, one per parameterless method: OnEnter, FixedUpdate and FireProjectile. Every class has
 * the same shape. Target finds the method by reflection, and Prefix, Postfix and ILHook pass that
 * method, the callback and the options to a manager. When the caller passes no manager, the
 * library's default instance is used. Nothing is cached or shared, so each entry point stands on
 * its own.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.Cil;
using System;
using System.Reflection;
namespace Mdh.EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase {
/// <summary>
/// Hook entry points for FireCrabCannonBase.OnEnter.
/// </summary>
internal static class OnEnter {
    /// <summary>
    /// The ?? operator falls back to the default manager only when manager is null; the callback
    /// then receives the state instance before the original OnEnter runs.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    }
    /// <summary>
    /// Same path as Prefix, except the hook is registered as a postfix and runs after the original
    /// body.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    }
    /// <summary>
    /// Takes an IL manipulator rather than a typed callback, so edits to the method body go through
    /// ILManipulationInfo.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    /// <summary>
    /// All flag bits are set, so DeclaredOnly limits the search to members declared on
    /// FireCrabCannonBase and IgnoreCase makes the name comparison case-insensitive. If the method
    /// lives only on a base type, the lookup fails and MissingMethodException is thrown instead of
    /// a null being passed to the manager.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase).GetMethod("OnEnter", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase", "OnEnter");
    }
    /// <summary>
    /// The hooked method takes no parameters, so the instance is the only argument these delegates
    /// carry.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase self);
    public delegate void PrefixSignature(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase self);
}
/// <summary>
/// FixedUpdate hooks, with the target resolved by name in the same way as OnEnter.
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
    /// Resolved on every call; a missing parameterless FixedUpdate surfaces here as
    /// MissingMethodException.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase).GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase", "FixedUpdate");
    }
    public delegate void PostfixSignature(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase self);
    public delegate void PrefixSignature(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase self);
}
/// <summary>
/// FireProjectile hooks; the empty type array in Target means only the overload without parameters
/// is matched.
/// </summary>
internal static class FireProjectile {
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
        return typeof(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase).GetMethod("FireProjectile", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase", "FireProjectile");
    }
    /// <summary>
    /// These delegate types belong to this class, so a callback typed for another class's signature
    /// has to be converted before it is passed in.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase self);
    public delegate void PrefixSignature(global::EntityStates.VoidMegaCrab.Weapon.FireCrabCannonBase self);
}
}
