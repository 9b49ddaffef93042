/*
 * Provides MonoDetour hook registration for four methods of
 * EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage: OnEnter, FixedUpdate, FireBlob and
 * OnExit. For each method a caller passes a prefix or postfix callback, or an IL manipulator, and
 * receives the MonoDetourHook created by the chosen manager. Target performs the reflection lookup
 * on every call and throws MissingMethodException if the method is not declared on
 * GravekeeperBarrage itself, so a missing target shows up when a hook is requested rather than
 * when the type loads.
 */
using System.Runtime.CompilerServices;
using EntityStates.GravekeeperMonster.Weapon;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using UnityEngine;

#pragma warning disable

namespace Mdh.EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage;
/// <summary>
/// Hooks OnEnter; its delegates take only the instance because the target has no parameters.
/// </summary>
internal static class OnEnter
{
    public delegate void PrefixSignature(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage self);
    /// <summary>
    /// Uses the supplied manager when one is given, otherwise DefaultMonoDetourManager.Instance;
    /// config and applyByDefault are forwarded unchanged, and the returned hook is the caller's
    /// handle.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage self);
    /// <summary>
    /// Identical to Prefix except for the PostfixDetour type argument, which places the callback
    /// after the original body.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// The manipulator receives the target's IL to edit directly, so no delegate signature
    /// constrains it.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // Because ~0 includes DeclaredOnly, an OnEnter that exists only on a base class of
        // GravekeeperBarrage is not found; the empty type array limits the match to the
        // parameterless overload.
        return typeof(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage", "OnEnter");
    }
}

/// <summary>
/// Hooks FixedUpdate with the same instance-only delegate shape as OnEnter.
/// </summary>
internal static class FixedUpdate
{
    public delegate void PrefixSignature(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage self);
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage self);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // Looks up FixedUpdate by the same rules, so renaming or removing it on GravekeeperBarrage
        // makes every registration here throw.
        return typeof(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage", "FixedUpdate");
    }
}

/// <summary>
/// Wraps FireBlob, the one target in this group with parameters, so its delegates differ from the
/// others.
/// </summary>
internal static class FireBlob
{
    /// <summary>
    /// The Ray and two floats follow self in the target's order and are passed by reference;
    /// reordering them here without matching Target's type array breaks the hook.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage self, ref Ray projectileRay, ref float bonusPitch, ref float bonusYaw);
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage self, ref Ray projectileRay, ref float bonusPitch, ref float bonusYaw);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // The Ray, float, float array must match FireBlob's declared parameter types exactly,
        // since ~0 also sets ExactBinding.
        return typeof(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage).GetMethod("FireBlob", (System.Reflection.BindingFlags)~0, null, [typeof(Ray), typeof(float), typeof(float)], null) ?? throw new System.MissingMethodException("EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage", "FireBlob");
    }
}

/// <summary>
/// Hooks OnExit, again with delegates that carry only the instance.
/// </summary>
internal static class OnExit
{
    public delegate void PrefixSignature(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage self);
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage self);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // A missing or inherited-only OnExit throws here, before the manager sees any hook.
        return typeof(global::EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage).GetMethod("OnExit", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.GravekeeperMonster.Weapon.GravekeeperBarrage", "OnExit");
    }
}
