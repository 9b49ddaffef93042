/*
 * Hooks the parameterless OnExit of the game's BeetleQueenMonster FireSpit state. Prefix, Postfix
 * and ILHook differ only in the detour kind they ask the manager for.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.BeetleQueenMonster.FireSpit;
internal static class OnExit
{
    /// <summary>
    /// Passing a manager makes the hook belong to that manager instead of
    /// DefaultMonoDetourManager.Instance, and config and applyByDefault are forwarded as given.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// Searches with every BindingFlags bit set and an empty parameter list, so only the OnExit
    /// overload with no arguments is found. Otherwise MissingMethodException is thrown.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.BeetleQueenMonster.FireSpit).GetMethod("OnExit", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.BeetleQueenMonster.FireSpit", "OnExit");
    public delegate void PostfixSignature(global::EntityStates.BeetleQueenMonster.FireSpit self);
    public delegate void PrefixSignature(global::EntityStates.BeetleQueenMonster.FireSpit self);
}
