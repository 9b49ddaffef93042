/*
 * Lets callers attach prefix, postfix or IL-manipulation hooks to the OnEnter and FixedUpdate
 * methods of EntityStates.GrandParentBoss.GroundSwipe, with one static class per target method.
 * Each hook method resolves its target through Target and passes it, with the callback, config and
 * apply flag, to the given manager, or to DefaultMonoDetourManager.Instance when none is passed.
 * Nothing is cached, so every registration repeats the reflection lookup.
 */
using System.Runtime.CompilerServices;
using EntityStates.GrandParentBoss;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

#pragma warning disable

namespace Mdh.EntityStates.GrandParentBoss.GroundSwipe;
internal static class OnEnter
{
    public delegate void PrefixSignature(global::EntityStates.GrandParentBoss.GroundSwipe self);
    /// <summary>
    /// A null manager falls back to the shared default instance, so hooks registered without one
    /// all end up in that manager; config and applyByDefault are passed on unchanged.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GrandParentBoss.GroundSwipe self);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Takes an IL manipulator instead of a callback, so the hook rewrites the target's body rather
    /// than running beside it.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // Casting ~0 sets every BindingFlags bit, so the lookup covers public, non-public,
        // instance and static members, but DeclaredOnly excludes methods that are only inherited.
        // The empty array picks the overload with no parameters, and a failed lookup throws before
        // any hook is registered.
        return typeof(global::EntityStates.GrandParentBoss.GroundSwipe).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.GrandParentBoss.GroundSwipe", "OnEnter");
    }
}

internal static class FixedUpdate
{
    public delegate void PrefixSignature(global::EntityStates.GrandParentBoss.GroundSwipe self);
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.GrandParentBoss.GroundSwipe self);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // Same lookup as OnEnter's Target with only the method name changed, so an inherited-only
        // FixedUpdate would also throw MissingMethodException.
        return typeof(global::EntityStates.GrandParentBoss.GroundSwipe).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.GrandParentBoss.GroundSwipe", "FixedUpdate");
    }
}
