/*
 * Wraps four methods of EnemiesReturns.Enemies.Judgement.SetupJudgementPath so MonoDetour prefix,
 * control-flow prefix, postfix and IL hooks can be attached to them. Every static class handles
 * one target method and shares one pattern: each hook factory calls Target(), which looks the
 * method up by reflection, and passes the result with the caller's delegate to a
 * MonoDetourManager. When no manager is given, DefaultMonoDetourManager.Instance is used. Lookup
 * happens on every factory call, so a renamed or re-signatured target surfaces as a
 * MissingMethodException at hook time rather than at load.
 */
using MonoDetour;
using MonoDetour.HookGen;
using MonoDetour.Cil;
using R2API;
using RoR2;
using System;
namespace Mdh.EnemiesReturns.Enemies.Judgement.SetupJudgementPath;

/// <summary>
/// Hooks for RecalculateStatsAPI_GetStatCoefficients(CharacterBody, StatHookEventArgs); the
/// delegates take no instance parameter, only the two arguments, each passed by ref.
/// </summary>
static class RecalculateStatsAPI_GetStatCoefficients
{
    /// <summary>
    /// Builds a PrefixDetour on the resolved target; the null-coalescing picks the shared default
    /// manager, so hooks from callers that pass no manager all land in one place.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Parameter order and types must match the target's (CharacterBody, StatHookEventArgs)
    /// exactly, or MonoDetour cannot bind the delegate to the method.
    /// </summary>
    public delegate void PrefixSignature(ref global::RoR2.CharacterBody sender, ref RecalculateStatsAPI.StatHookEventArgs args);

    /// <summary>
    /// Same PrefixDetour type as Prefix; only the delegate differs, returning a
    /// DetourTypes.ReturnFlow that the prefix detour uses to steer whether the original body runs.
    /// </summary>
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature(ref global::RoR2.CharacterBody sender, ref RecalculateStatsAPI.StatHookEventArgs args);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public delegate void PostfixSignature(ref global::RoR2.CharacterBody sender, ref RecalculateStatsAPI.StatHookEventArgs args);

    /// <summary>
    /// Takes an IL manipulator instead of a delegate, so the target's instructions are edited in
    /// place rather than wrapped.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // Casting -1 to BindingFlags sets every flag bit, so public, non-public, static and
        // instance members all match and the method's visibility does not matter.
        Type targetType = typeof(global::EnemiesReturns.Enemies.Judgement.SetupJudgementPath);
        // The explicit parameter-type array picks the single overload taking (CharacterBody,
        // StatHookEventArgs); an overload with any other parameter list is not returned.
        System.Reflection.MethodInfo? target = targetType.GetMethod(
        "RecalculateStatsAPI_GetStatCoefficients", (System.Reflection.BindingFlags)(-1),
        null, new Type[]
        {
            typeof(global::RoR2.CharacterBody), typeof(RecalculateStatsAPI.StatHookEventArgs)
        }
        , null);
        // GetMethod returns null rather than throwing when nothing matches, so this check turns a
        // silent null into an exception naming both type and method.
        if (target == null)
        {
            throw new MissingMethodException("EnemiesReturns.Enemies.Judgement.SetupJudgementPath", "RecalculateStatsAPI_GetStatCoefficients");
        }
        return target;
    }
}

/// <summary>
/// Hooks for the parameterless AddInteractabilityToNewt; every delegate here is empty because the
/// target takes no arguments and the signatures carry no instance parameter.
/// </summary>
static class AddInteractabilityToNewt
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PrefixSignature();

    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature();

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public delegate void PostfixSignature();

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        Type targetType = typeof(global::EnemiesReturns.Enemies.Judgement.SetupJudgementPath);
        // Array.Empty<Type>() restricts the match to the zero-argument overload of the name.
        System.Reflection.MethodInfo? target = targetType.GetMethod(
        "AddInteractabilityToNewt", (System.Reflection.BindingFlags)(-1),
        null, Array.Empty<Type>()
        , null);
        if (target == null)
        {
            throw new MissingMethodException("EnemiesReturns.Enemies.Judgement.SetupJudgementPath", "AddInteractabilityToNewt");
        }
        return target;
    }
}

/// <summary>
/// Hooks for BazaarAddMessageIfPlayersWithRock(Stage); each delegate gets the Stage argument by
/// ref.
/// </summary>
static class BazaarAddMessageIfPlayersWithRock
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PrefixSignature(ref global::RoR2.Stage stage);

    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature(ref global::RoR2.Stage stage);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public delegate void PostfixSignature(ref global::RoR2.Stage stage);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        Type targetType = typeof(global::EnemiesReturns.Enemies.Judgement.SetupJudgementPath);
        // Only the overload taking exactly one RoR2.Stage is matched.
        System.Reflection.MethodInfo? target = targetType.GetMethod(
        "BazaarAddMessageIfPlayersWithRock", (System.Reflection.BindingFlags)(-1),
        null, new Type[]
        {
            typeof(global::RoR2.Stage)
        }
        , null);
        if (target == null)
        {
            throw new MissingMethodException("EnemiesReturns.Enemies.Judgement.SetupJudgementPath", "BazaarAddMessageIfPlayersWithRock");
        }
        return target;
    }
}

/// <summary>
/// Hooks for the parameterless Init, built the same way as the AddInteractabilityToNewt hooks.
/// </summary>
static class Init
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PrefixSignature();

    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature();

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public delegate void PostfixSignature();

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        Type targetType = typeof(global::EnemiesReturns.Enemies.Judgement.SetupJudgementPath);
        // As with the other lookups, an Init overload with parameters would not be selected
        // because the type array is empty.
        System.Reflection.MethodInfo? target = targetType.GetMethod(
        "Init", (System.Reflection.BindingFlags)(-1),
        null, Array.Empty<Type>()
        , null);
        if (target == null)
        {
            throw new MissingMethodException("EnemiesReturns.Enemies.Judgement.SetupJudgementPath", "Init");
        }
        return target;
    }
}
