/*
 * Exposes hook entry points for three methods of EntityStates.GravekeeperBoss.FireHook: OnEnter,
 * FixedUpdate and FireSingleHook. Each static class pairs prefix and postfix delegate types with
 * methods that find the target by reflection and register the callback with a MonoDetour manager.
 * The classes share no state and differ only in the name and parameter list given to Target, and
 * in the matching delegate shape.
 */
using System.Runtime.CompilerServices;
using EntityStates.GravekeeperBoss;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using UnityEngine;

#pragma warning disable

namespace Mdh.EntityStates.GravekeeperBoss.FireHook;
internal static class OnEnter
{
    public delegate void PrefixSignature(global::EntityStates.GravekeeperBoss.FireHook self);
    /// <summary>
    /// Runs the hook before the target's body and returns the MonoDetourHook as the caller's handle
    /// to it; the default manager is used when manager is null.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GravekeeperBoss.FireHook self);
    /// <summary>
    /// Same registration as Prefix but with PostfixDetour, so the callback runs after the target's
    /// body instead of before it.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Hands the manipulator the target's IL rather than wrapping it with a callback, so any change
    /// it makes alters OnEnter itself.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // Every BindingFlags bit is set, including DeclaredOnly, so OnEnter must be declared on
        // FireHook itself; the empty type array selects the parameterless overload, and the lookup
        // throws MissingMethodException if no such method exists.
        return typeof(global::EntityStates.GravekeeperBoss.FireHook).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.GravekeeperBoss.FireHook", "OnEnter");
    }
}

internal static class FixedUpdate
{
    public delegate void PrefixSignature(global::EntityStates.GravekeeperBoss.FireHook self);
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GravekeeperBoss.FireHook self);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        return typeof(global::EntityStates.GravekeeperBoss.FireHook).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.GravekeeperBoss.FireHook", "FixedUpdate");
    }
}

/// <summary>
/// Wraps FireSingleHook, the only target in this group that takes arguments, so its delegates carry
/// three parameters after the instance.
/// </summary>
internal static class FireSingleHook
{
    /// <summary>
    /// After self, the parameters mirror the target's Ray and two floats in the same order and by
    /// reference; this order must stay in step with the type array in Target or the hook will not
    /// fit the method.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.GravekeeperBoss.FireHook self, ref Ray aimRay, ref float bonusPitch, ref float bonusYaw);
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GravekeeperBoss.FireHook self, ref Ray aimRay, ref float bonusPitch, ref float bonusYaw);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // The Ray, float, float array selects exactly that overload; since ~0 also sets
        // ExactBinding, a method whose parameter types differ, even by an implicit conversion, is
        // not matched and the call throws.
        return typeof(global::EntityStates.GravekeeperBoss.FireHook).GetMethod("FireSingleHook", (System.Reflection.BindingFlags)~0, null, [typeof(Ray), typeof(float), typeof(float)], null) ?? throw new System.MissingMethodException("EntityStates.GravekeeperBoss.FireHook", "FireSingleHook");
    }
}
