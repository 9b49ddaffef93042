/*
 * Registers MonoDetour hooks on the parameterless OnEnter of the game's BeetleMonster
 * HeadbuttState. Each hook method resolves its target through Target() and uses the passed manager
 * or the default one.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.BeetleMonster.HeadbuttState;
internal static class OnEnter
{
    /// <summary>
    /// A null manager falls back to DefaultMonoDetourManager.Instance, and config and
    /// applyByDefault pass through unchanged.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// BindingFlags(-1) sets every flag, so public, private, static and instance methods all match.
    /// Type.EmptyTypes picks the overload with no arguments, and a miss throws
    /// MissingMethodException out of whichever hook method called this.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.BeetleMonster.HeadbuttState).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.BeetleMonster.HeadbuttState", "OnEnter");
    public delegate void PostfixSignature(global::EntityStates.BeetleMonster.HeadbuttState self);
    public delegate void PrefixSignature(global::EntityStates.BeetleMonster.HeadbuttState self);
}
