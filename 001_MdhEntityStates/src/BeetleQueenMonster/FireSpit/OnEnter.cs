/*
 * Exposes prefix, postfix and IL hooks for the parameterless OnEnter of the game's
 * BeetleQueenMonster FireSpit state. Each one reflects the target again through Target() before
 * handing it to the chosen manager.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.BeetleQueenMonster.FireSpit;
internal static class OnEnter
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Postfix hooks use PostfixDetour and run after the target body; self is the state instance
    /// the target ran on.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// A lookup failure throws MissingMethodException naming the type and method, so a missing
    /// target is reported when a hook is requested.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.BeetleQueenMonster.FireSpit).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.BeetleQueenMonster.FireSpit", "OnEnter");
    public delegate void PostfixSignature(global::EntityStates.BeetleQueenMonster.FireSpit self);
    public delegate void PrefixSignature(global::EntityStates.BeetleQueenMonster.FireSpit self);
}
