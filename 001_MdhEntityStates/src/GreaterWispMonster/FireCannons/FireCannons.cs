/*
 * Lets callers hook three parameterless methods of EntityStates.GreaterWispMonster.FireCannons:
 * OnEnter, FixedUpdate and OnExit. Each static class offers prefix and postfix callbacks, typed by
 * delegates that take only the instance, plus an IL-manipulation hook. Every registration resolves
 * its target through Target and passes it to the given manager or to
 * DefaultMonoDetourManager.Instance. No state is shared between the classes, and each call repeats
 * the reflection lookup.
 */
using System.Runtime.CompilerServices;
using EntityStates.GreaterWispMonster;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

#pragma warning disable

namespace Mdh.EntityStates.GreaterWispMonster.FireCannons;
internal static class OnEnter
{
    public delegate void PrefixSignature(global::EntityStates.GreaterWispMonster.FireCannons self);
    /// <summary>
    /// Registers the callback as a PrefixDetour so it runs before OnEnter's body; with a null
    /// manager the shared default one receives it.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GreaterWispMonster.FireCannons self);
    /// <summary>
    /// Uses PostfixDetour instead, so the callback runs after OnEnter's body.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// The manipulator edits OnEnter's IL itself, so changes apply to the method body rather than
    /// around it.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // ~0 turns on every BindingFlags bit, so private and public, static and instance members
        // all qualify, but DeclaredOnly restricts the search to members declared on FireCannons;
        // the empty array matches only a parameterless overload.
        return typeof(global::EntityStates.GreaterWispMonster.FireCannons).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.GreaterWispMonster.FireCannons", "OnEnter");
    }
}

/// <summary>
/// Hooks FixedUpdate with the same instance-only delegates and the same fallback to the default
/// manager.
/// </summary>
internal static class FixedUpdate
{
    public delegate void PrefixSignature(global::EntityStates.GreaterWispMonster.FireCannons self);
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GreaterWispMonster.FireCannons self);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // Throws MissingMethodException naming FireCannons and FixedUpdate when the lookup finds
        // nothing, so a failed registration never reaches the manager.
        return typeof(global::EntityStates.GreaterWispMonster.FireCannons).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.GreaterWispMonster.FireCannons", "FixedUpdate");
    }
}

/// <summary>
/// Hooks OnExit; as with the other two classes, only the instance is passed to the callbacks.
/// </summary>
internal static class OnExit
{
    public delegate void PrefixSignature(global::EntityStates.GreaterWispMonster.FireCannons self);
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GreaterWispMonster.FireCannons self);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // Same lookup rules as the other Target methods, with only the method name changed.
        return typeof(global::EntityStates.GreaterWispMonster.FireCannons).GetMethod("OnExit", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.GreaterWispMonster.FireCannons", "OnExit");
    }
}
