/*
 * Registers MonoDetour hooks on the parameterless FixedUpdate of the game's Bison Charge state.
 * Each hook method resolves the target through Target() and defaults to
 * DefaultMonoDetourManager.Instance.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.Bison.Charge;
internal static class FixedUpdate
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Routes to the manager's ILHook, which passes the target's IL to the manipulator for
    /// rewriting.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// BindingFlags(-1) widens the search to every visibility and binding. Type.EmptyTypes
    /// restricts it to the overload with zero arguments, and a miss throws MissingMethodException.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.Bison.Charge).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Bison.Charge", "FixedUpdate");
    public delegate void PostfixSignature(global::EntityStates.Bison.Charge self);
    public delegate void PrefixSignature(global::EntityStates.Bison.Charge self);
}
