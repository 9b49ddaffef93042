/*
 * Registers MonoDetour hooks on the parameterless FixedUpdate of the game's BeetleQueenMonster
 * FireSpit state. The method is resolved on each call to Target(), and the default manager is used
 * unless one is given.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.BeetleQueenMonster.FireSpit;
internal static class FixedUpdate
{
    /// <summary>
    /// Prefix hooks go through PrefixDetour, so they are attached ahead of the target's own body.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// All binding flags are set, so visibility and static-ness do not limit the search. Only a
    /// FixedUpdate with zero parameters matches, and finding none throws MissingMethodException.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.BeetleQueenMonster.FireSpit).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.BeetleQueenMonster.FireSpit", "FixedUpdate");
    public delegate void PostfixSignature(global::EntityStates.BeetleQueenMonster.FireSpit self);
    public delegate void PrefixSignature(global::EntityStates.BeetleQueenMonster.FireSpit self);
}
