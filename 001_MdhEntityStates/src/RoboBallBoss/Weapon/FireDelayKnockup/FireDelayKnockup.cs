/*
 * Registers hooks on the OnEnter and FixedUpdate methods of the game's delayed knockup firing
 * state. Each class pairs a reflection lookup, Target(), with three registration helpers. These
 * forward the target and the caller's delegate or IL manipulator to a MonoDetourManager, using the
 * default instance when none is passed.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.RoboBallBoss.Weapon.FireDelayKnockup;

/// <summary>
/// OnEnter hooks. Each helper returns the MonoDetourHook created by the manager and passes
/// applyByDefault through as given.
/// </summary>
internal static class OnEnter
{
    // On.EntityStates.RoboBallBoss.Weapon.FireDelayKnockup.OnEnter += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Prefix delegate with self as its only parameter, matching the parameterless OnEnter.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.RoboBallBoss.Weapon.FireDelayKnockup self);

    // On.EntityStates.RoboBallBoss.Weapon.FireDelayKnockup.OnEnter += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Postfix delegate of the same shape, attached with DetourTypes.PostfixDetour.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.RoboBallBoss.Weapon.FireDelayKnockup self);

    // IL.EntityStates.RoboBallBoss.Weapon.FireDelayKnockup.OnEnter += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: void EntityStates.RoboBallBoss.Weapon.FireDelayKnockup.OnEnter()
    public static MethodBase Target()
        => typeof(global::EntityStates.RoboBallBoss.Weapon.FireDelayKnockup).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.RoboBallBoss.Weapon.FireDelayKnockup", "OnEnter");
}
/// <summary>
/// FixedUpdate hooks. The lookup sets every BindingFlags bit and asks for no parameters, so the
/// target's visibility does not matter but its parameter list must be empty.
/// </summary>
internal static class FixedUpdate
{
    // On.EntityStates.RoboBallBoss.Weapon.FireDelayKnockup.FixedUpdate += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Prefix delegate for FixedUpdate, where self is the state instance.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.RoboBallBoss.Weapon.FireDelayKnockup self);

    // On.EntityStates.RoboBallBoss.Weapon.FireDelayKnockup.FixedUpdate += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Postfix delegate for FixedUpdate, with the same single parameter.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.RoboBallBoss.Weapon.FireDelayKnockup self);

    // IL.EntityStates.RoboBallBoss.Weapon.FireDelayKnockup.FixedUpdate += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: void EntityStates.RoboBallBoss.Weapon.FireDelayKnockup.FixedUpdate()
    public static MethodBase Target()
        => typeof(global::EntityStates.RoboBallBoss.Weapon.FireDelayKnockup).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.RoboBallBoss.Weapon.FireDelayKnockup", "FixedUpdate");
}
