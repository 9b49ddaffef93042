/*
 * Wraps hook registration for three methods of the game's spore grenade state, with one static
 * class per target method. Each class finds its target by reflection in Target(). It then hands
 * that target and the caller's delegate to the given MonoDetourManager, or to
 * DefaultMonoDetourManager.Instance when manager is null. Prefix and Postfix attach a typed
 * delegate before or after the target body, while ILHook attaches a manipulator that edits the
 * method's IL. The classes share no state, and each registration looks its target up again.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.MiniMushroom.SporeGrenade;

/// <summary>
/// Hooks for the parameterless OnEnter. Target() passes Type.EmptyTypes, so only an overload with
/// no parameters matches. If none exists, the MissingMethodException is thrown from Prefix, Postfix
/// or ILHook before the manager receives anything.
/// </summary>
internal static class OnEnter
{
    // On.EntityStates.MiniMushroom.SporeGrenade.OnEnter += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Prefix delegate that receives only the state instance as self, since OnEnter takes no
    /// arguments.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.MiniMushroom.SporeGrenade self);

    // On.EntityStates.MiniMushroom.SporeGrenade.OnEnter += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Postfix delegate with the same shape as the prefix; it is attached with
    /// DetourTypes.PostfixDetour, so it runs after the target body.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.MiniMushroom.SporeGrenade self);

    // IL.EntityStates.MiniMushroom.SporeGrenade.OnEnter += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: void EntityStates.MiniMushroom.SporeGrenade.OnEnter()
    public static MethodBase Target()
        => typeof(global::EntityStates.MiniMushroom.SporeGrenade).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.MiniMushroom.SporeGrenade", "OnEnter");
}
/// <summary>
/// Hooks for FixedUpdate. (BindingFlags)(-1) sets every flag bit, so the lookup matches public and
/// non-public, instance and static methods alike, and the empty type array again selects the
/// parameterless overload.
/// </summary>
internal static class FixedUpdate
{
    // On.EntityStates.MiniMushroom.SporeGrenade.FixedUpdate += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Takes the state instance only; the config argument of Prefix is forwarded unchanged to the
    /// manager together with this delegate.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.MiniMushroom.SporeGrenade self);

    // On.EntityStates.MiniMushroom.SporeGrenade.FixedUpdate += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Same single self parameter as the prefix, so one handler method can be bound to either
    /// delegate type.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.MiniMushroom.SporeGrenade self);

    // IL.EntityStates.MiniMushroom.SporeGrenade.FixedUpdate += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: virtual void EntityStates.MiniMushroom.SporeGrenade.FixedUpdate()
    public static MethodBase Target()
        => typeof(global::EntityStates.MiniMushroom.SporeGrenade).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.MiniMushroom.SporeGrenade", "FixedUpdate");
}
/// <summary>
/// Hooks for FireGrenade. Target() looks it up with exactly one string parameter, so the delegates
/// below carry that argument as well.
/// </summary>
internal static class FireGrenade
{
    // On.EntityStates.MiniMushroom.SporeGrenade.FireGrenade += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// The string argument follows self by ref, so a prefix can read or replace the muzzle name
    /// before the target body uses it.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.MiniMushroom.SporeGrenade self, ref string targetMuzzle);

    // On.EntityStates.MiniMushroom.SporeGrenade.FireGrenade += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Same parameter list as the prefix, with targetMuzzle by ref after self, matching the
    /// one-string signature that Target() resolves.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.MiniMushroom.SporeGrenade self, ref string targetMuzzle);

    // IL.EntityStates.MiniMushroom.SporeGrenade.FireGrenade += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: void EntityStates.MiniMushroom.SporeGrenade.FireGrenade(System.String targetMuzzle)
    public static MethodBase Target()
        => typeof(global::EntityStates.MiniMushroom.SporeGrenade).GetMethod("FireGrenade", (BindingFlags)(-1), null, new[] { typeof(string) }, null) ?? throw new MissingMethodException("EntityStates.MiniMushroom.SporeGrenade", "FireGrenade");
}
