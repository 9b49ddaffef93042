/*
 * Hooks the parameterless OnEnter of the game's Bison Charge state through MonoDetour. Prefix and
 * Postfix wrap the method with delegates, while ILHook rewrites its IL.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.Bison.Charge;
internal static class OnEnter
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// config and applyByDefault are forwarded to the manager as given, and a null manager means
    /// the default instance is used.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// Finds an OnEnter of any access level that takes no parameters, throwing
    /// MissingMethodException when it does not exist.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.Bison.Charge).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Bison.Charge", "OnEnter");
    /// <summary>
    /// self is the Charge instance whose OnEnter ran.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.Bison.Charge self);
    public delegate void PrefixSignature(global::EntityStates.Bison.Charge self);
}
