/*
 * Wraps four methods of MSU.GameplayEventTextController (OnEnable, Awake, Start and
 * DequeueAndInitializeRequest) so MonoDetour prefix, control-flow prefix, postfix and IL hooks can
 * be attached. Each static class builds its hooks by resolving its target with Target() and
 * handing it, with the caller's delegate or IL manipulator, to the given manager or
 * DefaultMonoDetourManager.Instance. All four targets take no arguments, and their delegates
 * receive the controller instance as a plain self parameter, not by ref. Lookup runs on every
 * factory call, so a missing target throws MissingMethodException when the hook is created.
 */
using MonoDetour;
using MonoDetour.HookGen;
using MonoDetour.Cil;
using MSU;
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using RoR2;
namespace Mdh.MSU.GameplayEventTextController;

/// <summary>
/// Hooks for OnEnable; each delegate is handed the controller instance the method was called on.
/// </summary>
static class OnEnable
{
    /// <summary>
    /// Resolves the target afresh and registers a PrefixDetour with the supplied manager, or with
    /// the shared default one when manager is null.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PrefixSignature(global::MSU.GameplayEventTextController self);

    /// <summary>
    /// Registered as the same PrefixDetour kind as Prefix; the ReturnFlow returned by the delegate
    /// is what distinguishes it.
    /// </summary>
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::MSU.GameplayEventTextController self);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public delegate void PostfixSignature(global::MSU.GameplayEventTextController self);

    /// <summary>
    /// For edits to the method body itself, taking an IL manipulator in place of a delegate.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // Lookup is against the controller type itself; the -1 BindingFlags cast enables every
        // flag, so private methods are found too.
        Type targetType = typeof(global::MSU.GameplayEventTextController);
        System.Reflection.MethodInfo? target = targetType.GetMethod(
        "OnEnable", (System.Reflection.BindingFlags)(-1),
        null, Array.Empty<Type>()
        , null);
        // A null from GetMethod means no zero-argument method of this name exists on the type; it
        // is reported as MissingMethodException with the type and method names.
        if (target == null)
        {
            throw new MissingMethodException("MSU.GameplayEventTextController", "OnEnable");
        }
        return target;
    }
}

/// <summary>
/// Hooks for Awake, built identically to the OnEnable hooks apart from the method name.
/// </summary>
static class Awake
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// self is passed by value, so a hook can read and use the instance but cannot replace the
    /// reference the original method sees.
    /// </summary>
    public delegate void PrefixSignature(global::MSU.GameplayEventTextController self);

    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::MSU.GameplayEventTextController self);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public delegate void PostfixSignature(global::MSU.GameplayEventTextController self);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        Type targetType = typeof(global::MSU.GameplayEventTextController);
        // Array.Empty<Type>() matches only the parameterless Awake.
        System.Reflection.MethodInfo? target = targetType.GetMethod(
        "Awake", (System.Reflection.BindingFlags)(-1),
        null, Array.Empty<Type>()
        , null);
        if (target == null)
        {
            throw new MissingMethodException("MSU.GameplayEventTextController", "Awake");
        }
        return target;
    }
}

/// <summary>
/// Hooks for Start, following the same pattern with its own Target lookup.
/// </summary>
static class Start
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PrefixSignature(global::MSU.GameplayEventTextController self);

    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Returning a DetourTypes.ReturnFlow is the only difference from PrefixSignature.
    /// </summary>
    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::MSU.GameplayEventTextController self);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public delegate void PostfixSignature(global::MSU.GameplayEventTextController self);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        Type targetType = typeof(global::MSU.GameplayEventTextController);
        // Same all-flags, zero-argument lookup as the other targets, keyed on the name Start.
        System.Reflection.MethodInfo? target = targetType.GetMethod(
        "Start", (System.Reflection.BindingFlags)(-1),
        null, Array.Empty<Type>()
        , null);
        if (target == null)
        {
            throw new MissingMethodException("MSU.GameplayEventTextController", "Start");
        }
        return target;
    }
}

/// <summary>
/// Hooks for DequeueAndInitializeRequest, which like the others takes no arguments beyond the
/// instance.
/// </summary>
static class DequeueAndInitializeRequest
{
    /// <summary>
    /// Target() is called inside this expression, so a missing method throws here, before any hook
    /// is registered with the manager.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PrefixSignature(global::MSU.GameplayEventTextController self);

    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::MSU.GameplayEventTextController self);

    /// <summary>
    /// Registered as a PostfixDetour, so the delegate is attached after the target's body rather
    /// than before it.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public delegate void PostfixSignature(global::MSU.GameplayEventTextController self);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        Type targetType = typeof(global::MSU.GameplayEventTextController);
        // Only a parameterless DequeueAndInitializeRequest is matched; an overload with parameters
        // would lead to the exception below.
        System.Reflection.MethodInfo? target = targetType.GetMethod(
        "DequeueAndInitializeRequest", (System.Reflection.BindingFlags)(-1),
        null, Array.Empty<Type>()
        , null);
        if (target == null)
        {
            // The exception carries the type and member names, so the failing lookup is
            // identifiable without a stack trace.
            throw new MissingMethodException("MSU.GameplayEventTextController", "DequeueAndInitializeRequest");
        }
        return target;
    }
}
