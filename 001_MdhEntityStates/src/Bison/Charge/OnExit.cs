/*
 * Registers prefix, postfix and IL hooks on the parameterless OnExit of the game's Bison Charge
 * state, all of which use the same reflection lookup in Target().
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.Bison.Charge;
internal static class OnExit
{
    /// <summary>
    /// Prefix delegates run ahead of OnExit and receive the state instance.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// Every BindingFlags bit is set and the parameter list is empty, so only an OnExit with no
    /// arguments matches. Otherwise MissingMethodException is thrown from the hook method that
    /// asked.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.Bison.Charge).GetMethod("OnExit", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Bison.Charge", "OnExit");
    public delegate void PostfixSignature(global::EntityStates.Bison.Charge self);
    public delegate void PrefixSignature(global::EntityStates.Bison.Charge self);
}
