/*
 * Hook helpers for four methods of the CustomEliteDirector component: Init, ModifySpawn,
 * FixedUpdate and Awake. Every class offers Prefix, ControlFlowPrefix, Postfix and ILHook. Each
 * one sends Target() and the caller's delegate or manipulator through the given MonoDetourManager,
 * or through DefaultMonoDetourManager.Instance. All four targets return void, so no signature here
 * has a returnValue. ControlFlowPrefix differs from Prefix only in that its delegate returns
 * DetourTypes.ReturnFlow.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using MonoMod.Cil;
using RoR2;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.SS2.Components.CustomEliteDirector;

/// <summary>
/// Init's delegates have no parameters at all, unlike the other three classes here, which pass the
/// component as self.
/// </summary>
static class Init
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// No self and no arguments are passed, so a hook on Init learns only that the call happened,
    /// not which object or values were involved.
    /// </summary>
    public delegate void PrefixSignature();
    /// <summary>
    /// This control-flow prefix has no returnValue to fill, because Init returns void.
    /// </summary>
    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature();
    public delegate void PostfixSignature();

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::SS2.Components.CustomEliteDirector);
        // Init is looked up by name with an empty parameter list, the same as the other
        // parameterless targets.
        var m = t.GetMethod("Init", (BindingFlags)(-1), null, [], null);
        if (m is null)
        { throw new MissingMethodException("SS2.Components.CustomEliteDirector", "Init"); }
        return m;
    }
}
/// <summary>
/// ModifySpawn takes a CombatDirector and a SpawnCard.SpawnResult, and both reach the hooks by ref.
/// </summary>
static class ModifySpawn
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// Because both arguments are ref, a prefix can replace director or spawnResult before
    /// ModifySpawn reads them.
    /// </summary>
    public delegate void PrefixSignature(global::SS2.Components.CustomEliteDirector self, ref global::RoR2.CombatDirector director, ref global::RoR2.SpawnCard.SpawnResult spawnResult);
    /// <summary>
    /// The ReturnFlow result lets this prefix decide whether ModifySpawn's own body still runs.
    /// Since the method is void, skipping it leaves nothing to return.
    /// </summary>
    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.Components.CustomEliteDirector self, ref global::RoR2.CombatDirector director, ref global::RoR2.SpawnCard.SpawnResult spawnResult);
    /// <summary>
    /// The postfix gets the same ref arguments after the body has run. ModifySpawn is void, so
    /// there is no result to read.
    /// </summary>
    public delegate void PostfixSignature(global::SS2.Components.CustomEliteDirector self, ref global::RoR2.CombatDirector director, ref global::RoR2.SpawnCard.SpawnResult spawnResult);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::SS2.Components.CustomEliteDirector);
        // The type array must list CombatDirector and then SpawnResult, in that order. A reordered
        // or changed signature leaves m null.
        var m = t.GetMethod("ModifySpawn", (BindingFlags)(-1), null, [typeof(global::RoR2.CombatDirector), typeof(global::RoR2.SpawnCard.SpawnResult)], null);
        if (m is null)
        { throw new MissingMethodException("SS2.Components.CustomEliteDirector", "ModifySpawn"); }
        return m;
    }
}
/// <summary>
/// Same pattern as Awake below: parameterless, void, with the component passed as self.
/// </summary>
static class FixedUpdate
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Registered as a PrefixDetour just like Prefix; the ReturnFlow value returned by the delegate
    /// is what MonoDetour acts on.
    /// </summary>
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// ILHook bypasses the delegate signatures entirely; the manipulator edits FixedUpdate's
    /// instructions directly.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public delegate void PrefixSignature(global::SS2.Components.CustomEliteDirector self);
    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.Components.CustomEliteDirector self);
    public delegate void PostfixSignature(global::SS2.Components.CustomEliteDirector self);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::SS2.Components.CustomEliteDirector);
        var m = t.GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
        if (m is null)
        { throw new MissingMethodException("SS2.Components.CustomEliteDirector", "FixedUpdate"); }
        return m;
    }
}
static class Awake
{
    /// <summary>
    /// Each call to Prefix, Postfix or ControlFlowPrefix creates a separate MonoDetourHook, so
    /// calling twice with the same delegate hooks Awake twice.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public delegate void PrefixSignature(global::SS2.Components.CustomEliteDirector self);
    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.Components.CustomEliteDirector self);
    public delegate void PostfixSignature(global::SS2.Components.CustomEliteDirector self);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::SS2.Components.CustomEliteDirector);
        // Awake is resolved with no parameter types, like FixedUpdate and Init, so only the
        // parameterless overload qualifies.
        var m = t.GetMethod("Awake", (BindingFlags)(-1), null, [], null);
        if (m is null)
        { throw new MissingMethodException("SS2.Components.CustomEliteDirector", "Awake"); }
        return m;
    }
}
