/*
 * Gives typed entry points for hooking seven methods of SS2.EliteEventMissionController with
 * MonoDetour, one static class per target method. Each class resolves its target by reflection in
 * Target() on every registration call. It then hands that method and the caller's delegate to a
 * MonoDetourManager, which is the one passed in or DefaultMonoDetourManager.Instance when none is.
 * Prefix and ControlFlowPrefix both register a PrefixDetour and differ only in the delegate shape,
 * Postfix registers a PostfixDetour, and ILHook passes an IL manipulator instead of a delegate.
 * Nothing is cached or shared between the classes, so a missing target shows up as a
 * MissingMethodException at the moment a hook is requested.
 */
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using RoR2;
using SS2;
using System;
using UnityEngine;

namespace Mdh.SS2.EliteEventMissionController;

/// <summary>
/// Hooks for the parameterless FixedUpdate; every delegate here receives the controller instance
/// whose FixedUpdate is running as self.
/// </summary>
internal static class FixedUpdate
{
    /// <summary>
    /// Registers a delegate that runs before FixedUpdate. With applyByDefault left true the hook is
    /// applied as soon as it is created, while false returns it unapplied for the caller to apply
    /// later. A null manager falls back to DefaultMonoDetourManager.Instance.
    /// </summary>
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Also registered as a PrefixDetour, but this delegate returns a ReturnFlow, which MonoDetour
    /// reads after the prefix to decide whether the original FixedUpdate body still runs.
    /// </summary>
    public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Registers a delegate that runs after FixedUpdate's body, on the given manager or the default
    /// one.
    /// </summary>
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Takes an IL manipulator rather than a typed delegate, so it is not bound to the signatures
    /// below and edits the target's body directly.
    /// </summary>
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// Resolves the target anew on each call and stores nothing, so every hook registration repeats
    /// this reflection lookup.
    /// </summary>
    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.EliteEventMissionController);
        // Casting -1 sets every flag bit. That covers public and non-public, instance and static
        // members, and also switches on IgnoreCase and DeclaredOnly, so the name match ignores
        // case and methods inherited from a base type are not found.
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        // An empty parameter list matches only an overload with no parameters; one that takes
        // arguments is not matched and leads to the exception below.
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        global::System.Reflection.MethodInfo method = type.GetMethod("FixedUpdate", flags, null, types, null);
        // GetMethod returns null rather than throwing when nothing matches. This check turns the
        // miss into an exception naming the type and method, raised from whichever hook method
        // called Target before anything is registered.
        if (method == null)
        {
            throw new global::System.MissingMethodException("SS2.EliteEventMissionController", "FixedUpdate");
        }
        return method;
    }

    /// <summary>
    /// Delegate shapes accepted by Prefix, ControlFlowPrefix and Postfix, which hook the
    /// FixedUpdate method resolved by Target above.
    /// </summary>
    public delegate void PrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate void PostfixSignature(global::SS2.EliteEventMissionController self);
}
/// <summary>
/// Same pattern as FixedUpdate above, aimed at the parameterless OnEnable; only the name given to
/// GetMethod and to the exception differ.
/// </summary>
internal static class OnEnable
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.EliteEventMissionController);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        // When this class is retargeted, this name string and the one in the exception below must
        // be changed together.
        global::System.Reflection.MethodInfo method = type.GetMethod("OnEnable", flags, null, types, null);
        if (method == null)
        {
            throw new global::System.MissingMethodException("SS2.EliteEventMissionController", "OnEnable");
        }
        return method;
    }

    /// <summary>
    /// Each delegate receives the controller whose OnEnable is being called.
    /// </summary>
    public delegate void PrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate void PostfixSignature(global::SS2.EliteEventMissionController self);
}
/// <summary>
/// Wrapper for the parameterless Awake, built the same way as the classes above.
/// </summary>
internal static class Awake
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.EliteEventMissionController);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        // Uses the same all-bits flags and empty parameter list, so only a parameterless Awake
        // declared on the controller type itself is found.
        global::System.Reflection.MethodInfo method = type.GetMethod("Awake", flags, null, types, null);
        if (method == null)
        {
            throw new global::System.MissingMethodException("SS2.EliteEventMissionController", "Awake");
        }
        return method;
    }

    public delegate void PrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate void PostfixSignature(global::SS2.EliteEventMissionController self);
}
/// <summary>
/// Wrapper for the parameterless Start, identical in structure to Awake.
/// </summary>
internal static class Start
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.EliteEventMissionController);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        global::System.Reflection.MethodInfo method = type.GetMethod("Start", flags, null, types, null);
        if (method == null)
        {
            // Thrown out of Prefix, ControlFlowPrefix, Postfix or ILHook alike, because each of
            // them calls Target first.
            throw new global::System.MissingMethodException("SS2.EliteEventMissionController", "Start");
        }
        return method;
    }

    public delegate void PrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate void PostfixSignature(global::SS2.EliteEventMissionController self);
}
/// <summary>
/// Targets SpawnBoss through an empty parameter list, so if SpawnBoss takes arguments it is not
/// found and every hook method here throws MissingMethodException.
/// </summary>
internal static class SpawnBoss
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Returning a ReturnFlow from this prefix lets a hook decide whether the original SpawnBoss
    /// body runs after it.
    /// </summary>
    public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.EliteEventMissionController);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        global::System.Reflection.MethodInfo method = type.GetMethod("SpawnBoss", flags, null, types, null);
        if (method == null)
        {
            throw new global::System.MissingMethodException("SS2.EliteEventMissionController", "SpawnBoss");
        }
        return method;
    }

    public delegate void PrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate void PostfixSignature(global::SS2.EliteEventMissionController self);
}

/// <summary>
/// Unlike the other classes in this file, the delegates for Init take no self argument, so prefixes
/// and postfixes registered here receive no controller instance.
/// </summary>
internal static class Init
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.EliteEventMissionController);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        // The flags include Static as well as Instance, so a static Init is resolved in the same
        // way as the instance methods above.
        global::System.Reflection.MethodInfo method = type.GetMethod("Init", flags, null, types, null);
        if (method == null)
        {
            throw new global::System.MissingMethodException("SS2.EliteEventMissionController", "Init");
        }
        return method;
    }

    public delegate void PrefixSignature();
    /// <summary>
    /// The control-flow variant also takes nothing; it can only return a ReturnFlow and cannot
    /// inspect any instance state through its parameters.
    /// </summary>
    public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature();
    public delegate void PostfixSignature();
}

/// <summary>
/// Hooks for the parameterless StartEvent; as in most classes here, the delegates receive the
/// controller as self.
/// </summary>
internal static class StartEvent
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.EliteEventMissionController);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        // The lookup has the same shape as in the other classes, so renaming or adding parameters
        // to StartEvent makes every hook method here throw.
        global::System.Reflection.MethodInfo method = type.GetMethod("StartEvent", flags, null, types, null);
        if (method == null)
        {
            throw new global::System.MissingMethodException("SS2.EliteEventMissionController", "StartEvent");
        }
        return method;
    }

    public delegate void PrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.EliteEventMissionController self);
    public delegate void PostfixSignature(global::SS2.EliteEventMissionController self);
}
