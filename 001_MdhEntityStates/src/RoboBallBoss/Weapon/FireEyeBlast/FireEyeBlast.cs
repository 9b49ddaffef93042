/*
 * Exposes prefix, postfix and IL hook registration for the OnEnter, FixedUpdate and OnExit methods
 * of the game's eye blast firing state. Target() in each class fetches the method by reflection.
 * The helpers hand that method, with the caller's delegate or manipulator, to the passed
 * MonoDetourManager, or to DefaultMonoDetourManager.Instance if it is null. Because the lookup
 * runs inside every helper, a missing target surfaces as MissingMethodException at registration
 * time. None of the three targets takes parameters.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.RoboBallBoss.Weapon.FireEyeBlast;

/// <summary>
/// OnEnter hooks. Prefix and Postfix differ only in the DetourTypes argument given to Hook, which
/// decides whether the delegate runs before or after the body.
/// </summary>
internal static class OnEnter
{
    // On.EntityStates.RoboBallBoss.Weapon.FireEyeBlast.OnEnter += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Prefix delegate with self only, matching the empty parameter list that Target() resolves.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.RoboBallBoss.Weapon.FireEyeBlast self);

    // On.EntityStates.RoboBallBoss.Weapon.FireEyeBlast.OnEnter += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Postfix delegate with the same single self parameter as the prefix.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.RoboBallBoss.Weapon.FireEyeBlast self);

    // IL.EntityStates.RoboBallBoss.Weapon.FireEyeBlast.OnEnter += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: void EntityStates.RoboBallBoss.Weapon.FireEyeBlast.OnEnter()
    public static MethodBase Target()
        => typeof(global::EntityStates.RoboBallBoss.Weapon.FireEyeBlast).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.RoboBallBoss.Weapon.FireEyeBlast", "OnEnter");
}
/// <summary>
/// FixedUpdate hooks. The class is named after the method, so only the namespace tells it apart
/// from the FixedUpdate classes for other states.
/// </summary>
internal static class FixedUpdate
{
    // On.EntityStates.RoboBallBoss.Weapon.FireEyeBlast.FixedUpdate += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Prefix delegate for FixedUpdate, taking the state instance only.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.RoboBallBoss.Weapon.FireEyeBlast self);

    // On.EntityStates.RoboBallBoss.Weapon.FireEyeBlast.FixedUpdate += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Postfix delegate for FixedUpdate, identical in shape to the prefix.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.RoboBallBoss.Weapon.FireEyeBlast self);

    // IL.EntityStates.RoboBallBoss.Weapon.FireEyeBlast.FixedUpdate += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: void EntityStates.RoboBallBoss.Weapon.FireEyeBlast.FixedUpdate()
    public static MethodBase Target()
        => typeof(global::EntityStates.RoboBallBoss.Weapon.FireEyeBlast).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.RoboBallBoss.Weapon.FireEyeBlast", "FixedUpdate");
}
/// <summary>
/// OnExit hooks, resolved the same way: every binding flag set and no parameters.
/// </summary>
internal static class OnExit
{
    // On.EntityStates.RoboBallBoss.Weapon.FireEyeBlast.OnExit += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Prefix for OnExit, run before the exit body.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.RoboBallBoss.Weapon.FireEyeBlast self);

    // On.EntityStates.RoboBallBoss.Weapon.FireEyeBlast.OnExit += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Postfix for OnExit, run after the exit body.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.RoboBallBoss.Weapon.FireEyeBlast self);

    // IL.EntityStates.RoboBallBoss.Weapon.FireEyeBlast.OnExit += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: void EntityStates.RoboBallBoss.Weapon.FireEyeBlast.OnExit()
    public static MethodBase Target()
        => typeof(global::EntityStates.RoboBallBoss.Weapon.FireEyeBlast).GetMethod("OnExit", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.RoboBallBoss.Weapon.FireEyeBlast", "OnExit");
}
