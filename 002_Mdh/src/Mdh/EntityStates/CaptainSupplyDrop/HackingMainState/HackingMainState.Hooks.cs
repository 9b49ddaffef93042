/*
 * Hook helpers for four methods of the HackingMainState entity state: OnEnter, FixedUpdate,
 * ScanForTarget and OnExit, with one static class for each. In every class, Prefix, Postfix and
 * ILHook pass Target() and the caller's delegate or manipulator to the given MonoDetourManager, or
 * to DefaultMonoDetourManager.Instance when none is given, and return the resulting
 * MonoDetourHook. Target() finds the method by reflection each time it is called. If the method is
 * renamed or its parameters change, creating the hook throws MissingMethodException instead of
 * quietly hooking nothing.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using MonoMod.Cil;
using RoR2;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.CaptainSupplyDrop.HackingMainState;

static class OnEnter
{
    /// <summary>
    /// Prefix hooks run before the target's body. The manager argument chooses which
    /// MonoDetourManager owns the hook, and leaving it null sends the hook to the shared
    /// DefaultMonoDetourManager.Instance.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// ILHook takes a manipulator that rewrites the target's IL rather than a delegate shaped like
    /// its parameters, so it needs no signature type.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// The state instance arrives as self. OnEnter takes no other arguments and returns void, so
    /// the prefix and postfix delegates have the same shape.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.CaptainSupplyDrop.HackingMainState self);
    public delegate void PostfixSignature(global::EntityStates.CaptainSupplyDrop.HackingMainState self);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::EntityStates.CaptainSupplyDrop.HackingMainState);
        // (BindingFlags)(-1) sets every flag bit, so public, non-public, instance and static
        // members all match. The empty type array limits the match to the parameterless overload.
        var m = t.GetMethod("OnEnter", (BindingFlags)(-1), null, [], null);
        // A null lookup becomes a MissingMethodException that names the type and the method, so a
        // hook on a vanished target fails when it is created.
        if (m is null)
        { throw new MissingMethodException("EntityStates.CaptainSupplyDrop.HackingMainState", "OnEnter"); }
        return m;
    }
}
static class FixedUpdate
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public delegate void PrefixSignature(global::EntityStates.CaptainSupplyDrop.HackingMainState self);
    public delegate void PostfixSignature(global::EntityStates.CaptainSupplyDrop.HackingMainState self);

    /// <summary>
    /// Nothing is cached here: each Prefix, Postfix or ILHook call repeats this reflection lookup.
    /// </summary>
    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::EntityStates.CaptainSupplyDrop.HackingMainState);
        var m = t.GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
        if (m is null)
        { throw new MissingMethodException("EntityStates.CaptainSupplyDrop.HackingMainState", "FixedUpdate"); }
        return m;
    }
}
static class ScanForTarget
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public delegate void PrefixSignature(global::EntityStates.CaptainSupplyDrop.HackingMainState self);
    /// <summary>
    /// ScanForTarget returns a PurchaseInteraction, so only the postfix receives it, by ref as
    /// returnValue. The hook can read it or replace what the caller gets. The prefix has no such
    /// parameter because it runs before any result exists.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.CaptainSupplyDrop.HackingMainState self, ref global::RoR2.PurchaseInteraction returnValue);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::EntityStates.CaptainSupplyDrop.HackingMainState);
        var m = t.GetMethod("ScanForTarget", (BindingFlags)(-1), null, [], null);
        if (m is null)
        { throw new MissingMethodException("EntityStates.CaptainSupplyDrop.HackingMainState", "ScanForTarget"); }
        return m;
    }
}
/// <summary>
/// OnExit's hooks have the same shape as OnEnter's: self only, and no return value.
/// </summary>
static class OnExit
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public delegate void PrefixSignature(global::EntityStates.CaptainSupplyDrop.HackingMainState self);
    public delegate void PostfixSignature(global::EntityStates.CaptainSupplyDrop.HackingMainState self);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::EntityStates.CaptainSupplyDrop.HackingMainState);
        // The same name-plus-empty-parameter-list lookup as the other three classes; only the
        // method name differs.
        var m = t.GetMethod("OnExit", (BindingFlags)(-1), null, [], null);
        if (m is null)
        { throw new MissingMethodException("EntityStates.CaptainSupplyDrop.HackingMainState", "OnExit"); }
        return m;
    }
}
