/*
 * Provides MonoDetour hook helpers for four methods of SS2.TeleporterUpgradeController, one static
 * class per target. Each class looks its method up by reflection in Target() whenever a hook is
 * created. It then registers the caller's delegate or IL manipulator on the passed manager or on
 * DefaultMonoDetourManager.Instance. Only Prefix, Postfix and ILHook are offered here, with no
 * control-flow prefix. The typed delegates all return void and have no means to stop the original
 * body from running.
 */
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using RoR2;
using SS2;
using System;

namespace Mdh.SS2.TeleporterUpgradeController;

/// <summary>
/// Hooks the parameterless FixedUpdate of the teleporter upgrade controller; it shares its name
/// with the class in the elite event namespace but is a separate type in a separate namespace.
/// </summary>
internal static class FixedUpdate
{
    /// <summary>
    /// Runs the delegate before FixedUpdate. applyByDefault true applies it immediately, and a null
    /// manager falls back to the default instance.
    /// </summary>
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// For changes the void prefix and postfix cannot express, such as altering control flow, the
    /// IL manipulator edits the method body directly.
    /// </summary>
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.TeleporterUpgradeController);
        // Every flag bit is set, so public, non-public, instance and static members are searched,
        // with IgnoreCase and DeclaredOnly also on.
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        // The empty type array restricts the match to a FixedUpdate overload with no parameters.
        global::System.Reflection.MethodInfo method = type.GetMethod("FixedUpdate", flags, null, types, null);
        if (method == null)
        {
            // A missing target throws here; the exception propagates out of whichever Prefix,
            // Postfix or ILHook call asked for it, before any hook is registered.
            throw new global::System.MissingMethodException("SS2.TeleporterUpgradeController", "FixedUpdate");
        }
        return method;
    }

    /// <summary>
    /// self is the controller instance whose FixedUpdate is running; both shapes return void.
    /// </summary>
    public delegate void PrefixSignature(global::SS2.TeleporterUpgradeController self);
    public delegate void PostfixSignature(global::SS2.TeleporterUpgradeController self);
}

/// <summary>
/// Same structure for the parameterless OnEnable; only the looked-up name differs.
/// </summary>
internal static class OnEnable
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.TeleporterUpgradeController);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        global::System.Reflection.MethodInfo method = type.GetMethod("OnEnable", flags, null, types, null);
        if (method == null)
        {
            // Because Target is evaluated as an argument before the manager is called, this
            // failure leaves the manager untouched.
            throw new global::System.MissingMethodException("SS2.TeleporterUpgradeController", "OnEnable");
        }
        return method;
    }

    public delegate void PrefixSignature(global::SS2.TeleporterUpgradeController self);
    public delegate void PostfixSignature(global::SS2.TeleporterUpgradeController self);
}

/// <summary>
/// Same structure for the parameterless Awake.
/// </summary>
internal static class Awake
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.TeleporterUpgradeController);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        // The name passed here and the one in the exception below must match the target when
        // either is changed.
        global::System.Reflection.MethodInfo method = type.GetMethod("Awake", flags, null, types, null);
        if (method == null)
        {
            throw new global::System.MissingMethodException("SS2.TeleporterUpgradeController", "Awake");
        }
        return method;
    }

    public delegate void PrefixSignature(global::SS2.TeleporterUpgradeController self);
    public delegate void PostfixSignature(global::SS2.TeleporterUpgradeController self);
}

/// <summary>
/// Delegates here take no arguments, so hooks on Init receive no controller instance, matching how
/// Init is hooked in the elite event controller file.
/// </summary>
internal static class Init
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.TeleporterUpgradeController);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        // The flags cover static members, so a static Init is found by the same lookup as the
        // instance methods.
        global::System.Reflection.MethodInfo method = type.GetMethod("Init", flags, null, types, null);
        if (method == null)
        {
            throw new global::System.MissingMethodException("SS2.TeleporterUpgradeController", "Init");
        }
        return method;
    }

    public delegate void PrefixSignature();
    public delegate void PostfixSignature();
}
