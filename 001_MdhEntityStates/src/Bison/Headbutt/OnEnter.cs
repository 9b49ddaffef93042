/*
 * Provides prefix, postfix and IL hook entry points for the parameterless OnEnter of the game's
 * Bison Headbutt state, resolved by reflection each time a hook is created.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.Bison.Headbutt;
internal static class OnEnter
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// The manipulator receives the target's IL for editing, and a null manager falls back to
    /// DefaultMonoDetourManager.Instance.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// BindingFlags(-1) includes every visibility and binding, and Type.EmptyTypes keeps only the
    /// OnEnter with no arguments. A failed lookup throws MissingMethodException.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.Bison.Headbutt).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Bison.Headbutt", "OnEnter");
    public delegate void PostfixSignature(global::EntityStates.Bison.Headbutt self);
    public delegate void PrefixSignature(global::EntityStates.Bison.Headbutt self);
}
