/*
 * Provides typed hook entry points for the OnEnter, FixedUpdate and OnExit methods of the game's
 * ground slam state. Each class resolves its target by name and exact parameter list. It then
 * registers a prefix, postfix or IL manipulator with the passed manager, falling back to
 * DefaultMonoDetourManager.Instance. All three targets take no arguments, so each delegate has
 * self as its only parameter. Nothing is shared between the classes, and they can be used in any
 * order.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.ParentMonster.GroundSlam;

/// <summary>
/// OnEnter hooks. If no parameterless OnEnter exists, the lookup fails with a
/// MissingMethodException naming the type and method, and that exception escapes from whichever
/// registration helper was called.
/// </summary>
internal static class OnEnter
{
    // On.EntityStates.ParentMonster.GroundSlam.OnEnter += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Prefix delegate with only self, run before the OnEnter body.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.ParentMonster.GroundSlam self);

    // On.EntityStates.ParentMonster.GroundSlam.OnEnter += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Postfix delegate with only self, run after the OnEnter body.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.ParentMonster.GroundSlam self);

    // IL.EntityStates.ParentMonster.GroundSlam.OnEnter += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: virtual void EntityStates.ParentMonster.GroundSlam.OnEnter()
    public static MethodBase Target()
        => typeof(global::EntityStates.ParentMonster.GroundSlam).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.ParentMonster.GroundSlam", "OnEnter");
}
/// <summary>
/// FixedUpdate hooks; Target() uses the same all-flags, no-parameter lookup as OnEnter above.
/// </summary>
internal static class FixedUpdate
{
    // On.EntityStates.ParentMonster.GroundSlam.FixedUpdate += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Handler type for a FixedUpdate prefix; the config argument passed alongside it is forwarded
    /// to the manager untouched.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.ParentMonster.GroundSlam self);

    // On.EntityStates.ParentMonster.GroundSlam.FixedUpdate += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Handler type for a FixedUpdate postfix, identical in shape to the prefix delegate.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.ParentMonster.GroundSlam self);

    // IL.EntityStates.ParentMonster.GroundSlam.FixedUpdate += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: virtual void EntityStates.ParentMonster.GroundSlam.FixedUpdate()
    public static MethodBase Target()
        => typeof(global::EntityStates.ParentMonster.GroundSlam).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.ParentMonster.GroundSlam", "FixedUpdate");
}
/// <summary>
/// OnExit hooks. ILHook takes an ILManipulationInfo.Manipulator instead of a typed delegate, so no
/// signature is declared for it here.
/// </summary>
internal static class OnExit
{
    // On.EntityStates.ParentMonster.GroundSlam.OnExit += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Prefix for OnExit, run before the exit body.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.ParentMonster.GroundSlam self);

    // On.EntityStates.ParentMonster.GroundSlam.OnExit += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Postfix for OnExit, run after the exit body returns.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.ParentMonster.GroundSlam self);

    // IL.EntityStates.ParentMonster.GroundSlam.OnExit += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: virtual void EntityStates.ParentMonster.GroundSlam.OnExit()
    public static MethodBase Target()
        => typeof(global::EntityStates.ParentMonster.GroundSlam).GetMethod("OnExit", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.ParentMonster.GroundSlam", "OnExit");
}
