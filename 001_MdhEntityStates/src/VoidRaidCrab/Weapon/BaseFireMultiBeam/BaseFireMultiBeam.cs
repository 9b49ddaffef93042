/*
 * Provides MonoDetour hook entry points for two parameterless methods, OnEnter and FixedUpdate, of
 * the game's BaseFireMultiBeam entity state. In each class, Target finds the method by reflection,
 * and the Prefix, Postfix and ILHook methods pass it to the chosen manager, or to the default one
 * when none is given.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.Cil;
using System;
using System.Reflection;
namespace Mdh.EntityStates.VoidRaidCrab.Weapon.BaseFireMultiBeam {
/// <summary>
/// Hook entry points for BaseFireMultiBeam.OnEnter.
/// </summary>
internal static class OnEnter {
    /// <summary>
    /// Registers a callback that receives the state instance before OnEnter runs; a null manager
    /// falls back to the default instance.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    }
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    }
    /// <summary>
    /// Hands the manipulator the IL of OnEnter to rewrite instead of calling a typed callback.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
        return (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    /// <summary>
    /// Every BindingFlags bit is set, which includes DeclaredOnly, so only an OnEnter declared on
    /// BaseFireMultiBeam itself is found; otherwise MissingMethodException is thrown.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidRaidCrab.Weapon.BaseFireMultiBeam).GetMethod("OnEnter", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidRaidCrab.Weapon.BaseFireMultiBeam", "OnEnter");
    }
    public delegate void PostfixSignature(global::EntityStates.VoidRaidCrab.Weapon.BaseFireMultiBeam self);
    public delegate void PrefixSignature(global::EntityStates.VoidRaidCrab.Weapon.BaseFireMultiBeam self);
}
/// <summary>
/// FixedUpdate hooks, built like the OnEnter ones.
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
    /// Looks up FixedUpdate case-insensitively across public, non-public, static and instance
    /// members, restricted to the parameterless overload.
    /// </summary>
    public static MethodBase Target() {
        return typeof(global::EntityStates.VoidRaidCrab.Weapon.BaseFireMultiBeam).GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null) ?? throw new MissingMethodException("EntityStates.VoidRaidCrab.Weapon.BaseFireMultiBeam", "FixedUpdate");
    }
    /// <summary>
    /// The target takes no arguments, so the delegates carry only the instance.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.VoidRaidCrab.Weapon.BaseFireMultiBeam self);
    public delegate void PrefixSignature(global::EntityStates.VoidRaidCrab.Weapon.BaseFireMultiBeam self);
}
}
