/*
 * Registers prefix, postfix or IL hooks on the FixedUpdate method of the game's energy cannon
 * firing state. It forwards the target found by Target() to the given MonoDetourManager, or to the
 * default one.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.ScavMonster.FireEnergyCannon;

/// <summary>
/// Target() matches FixedUpdate with no parameters under any visibility. When that method is absent
/// it throws MissingMethodException, before any hook is registered.
/// </summary>
internal static class FixedUpdate
{
    // On.EntityStates.ScavMonster.FireEnergyCannon.FixedUpdate += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Prefix delegate taking only the state instance.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.ScavMonster.FireEnergyCannon self);

    // On.EntityStates.ScavMonster.FireEnergyCannon.FixedUpdate += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Postfix delegate of the same shape, run after the FixedUpdate body.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.ScavMonster.FireEnergyCannon self);

    // IL.EntityStates.ScavMonster.FireEnergyCannon.FixedUpdate += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: void EntityStates.ScavMonster.FireEnergyCannon.FixedUpdate()
    public static MethodBase Target()
        => typeof(global::EntityStates.ScavMonster.FireEnergyCannon).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.ScavMonster.FireEnergyCannon", "FixedUpdate");
}
