/*
 * Exposes MonoDetour hooks on the parameterless Initialize method of SS2.Items.AffixUltra.
 * Target() resolves the method by reflection on each registration and throws
 * MissingMethodException if it is absent. The Prefix, ControlFlowPrefix, Postfix and ILHook
 * methods then attach the caller's delegate or IL manipulator through the supplied manager or
 * DefaultMonoDetourManager.Instance.
 */
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using RoR2;
using RoR2.Orbs;
using System;
using UnityEngine;

namespace Mdh.SS2.Items.AffixUltra;

internal static class Initialize
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Registered as a PrefixDetour like Prefix, but the delegate's ReturnFlow result decides
    /// whether Initialize's own body still runs.
    /// </summary>
    public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.Items.AffixUltra);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        global::System.Type[] types = global::System.Array.Empty<global::System.Type>();
        global::System.Reflection.MethodInfo method = type.GetMethod("Initialize", flags, null, types, null);
        if (method == null)
        {
            throw new global::System.MissingMethodException("SS2.Items.AffixUltra", "Initialize");
        }
        return method;
    }

    /// <summary>
    /// Initialize returns nothing, so, unlike a value-returning target, these delegate shapes have
    /// no returnValue parameter.
    /// </summary>
    public delegate void PrefixSignature(global::SS2.Items.AffixUltra self);
    public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.Items.AffixUltra self);
    public delegate void PostfixSignature(global::SS2.Items.AffixUltra self);
}
