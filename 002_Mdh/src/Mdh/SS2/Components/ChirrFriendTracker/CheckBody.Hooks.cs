/*
 * Hook helpers for the ChirrFriendTracker's CheckBody method, which takes a CharacterBody and
 * returns bool. Besides Prefix, Postfix and ILHook, it offers ControlFlowPrefix. That variant is
 * also registered as a PrefixDetour, but its delegate returns DetourTypes.ReturnFlow and receives
 * returnValue by ref. This lets the hook decide whether the original body runs and supply the
 * result when it does not.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using MonoMod.Cil;
using RoR2;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.SS2.Components.ChirrFriendTracker;

static class CheckBody
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Prefix and ControlFlowPrefix both use DetourTypes.PrefixDetour; only the delegate type
    /// passed in tells them apart.
    /// </summary>
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public delegate void PrefixSignature(global::SS2.Components.ChirrFriendTracker self, ref global::RoR2.CharacterBody body);
    /// <summary>
    /// The body is passed by ref so it can be swapped before the check. The ref returnValue is
    /// where a hook that skips the original puts its answer.
    /// </summary>
    public delegate DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.Components.ChirrFriendTracker self, ref global::RoR2.CharacterBody body, ref bool returnValue);
    public delegate void PostfixSignature(global::SS2.Components.ChirrFriendTracker self, ref global::RoR2.CharacterBody body, ref bool returnValue);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::SS2.Components.ChirrFriendTracker);
        // The lookup requires exactly one CharacterBody parameter.
        var m = t.GetMethod("CheckBody", (BindingFlags)(-1), null, [typeof(global::RoR2.CharacterBody)], null);
        if (m is null)
        { throw new MissingMethodException("SS2.Components.ChirrFriendTracker", "CheckBody"); }
        return m;
    }
}
