/*
 * Hooks the parameterless ResetOverlapAttack method of the game's Bison Charge state, in the same
 * way as the state's other hooks: Target() finds the method and the chosen manager registers the
 * detour.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.Bison.Charge;
internal static class ResetOverlapAttack
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Postfix delegates run after ResetOverlapAttack returns and see the same state instance.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// The lookup covers non-public and static members too. An overload with parameters is not
    /// matched, and if the method is absent, MissingMethodException is thrown.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.Bison.Charge).GetMethod("ResetOverlapAttack", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Bison.Charge", "ResetOverlapAttack");
    public delegate void PostfixSignature(global::EntityStates.Bison.Charge self);
    public delegate void PrefixSignature(global::EntityStates.Bison.Charge self);
}
