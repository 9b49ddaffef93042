/*
 * Registers MonoDetour hooks on the parameterless FixedUpdate of the game's Bison Headbutt state.
 * Each hook method looks up the target via Target() and uses the given manager or the default one.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.Bison.Headbutt;
internal static class FixedUpdate
{
    /// <summary>
    /// Returns the MonoDetourHook from the manager, so the caller keeps hold of the registered
    /// detour.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// Searches with all binding flags and no parameter types, throwing MissingMethodException if
    /// no such FixedUpdate exists.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.Bison.Headbutt).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Bison.Headbutt", "FixedUpdate");
    public delegate void PostfixSignature(global::EntityStates.Bison.Headbutt self);
    public delegate void PrefixSignature(global::EntityStates.Bison.Headbutt self);
}
