/*
 * Registers hooks on three methods of the game's portal bomb firing state, with one static class
 * per target method. Each class follows the same pattern: Target() finds the method by reflection,
 * and Prefix, Postfix or ILHook pass it to the chosen manager. When manager is null the shared
 * DefaultMonoDetourManager.Instance is used, so hooks from different callers land in one manager
 * unless a caller supplies its own. UnityEngine is imported for Ray, the parameter type on which
 * FireBomb's lookup depends.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.NullifierMonster.FirePortalBomb;

/// <summary>
/// OnEnter hooks. These class names repeat those in other entity-state namespaces, so code that
/// imports more than one of them must qualify OnEnter or FixedUpdate by namespace.
/// </summary>
internal static class OnEnter
{
    // On.EntityStates.NullifierMonster.FirePortalBomb.OnEnter += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Prefix delegate with self as its only parameter; it returns void, so it hands no value back
    /// to the target.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.NullifierMonster.FirePortalBomb self);

    // On.EntityStates.NullifierMonster.FirePortalBomb.OnEnter += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Postfix delegate; attached as DetourTypes.PostfixDetour, it runs once the OnEnter body has
    /// finished.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.NullifierMonster.FirePortalBomb self);

    // IL.EntityStates.NullifierMonster.FirePortalBomb.OnEnter += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: void EntityStates.NullifierMonster.FirePortalBomb.OnEnter()
    public static MethodBase Target()
        => typeof(global::EntityStates.NullifierMonster.FirePortalBomb).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.NullifierMonster.FirePortalBomb", "OnEnter");
}
/// <summary>
/// FixedUpdate hooks. Each call to Prefix, Postfix or ILHook resolves Target() afresh instead of
/// caching the MethodBase, so a failed lookup surfaces at every registration attempt.
/// </summary>
internal static class FixedUpdate
{
    // On.EntityStates.NullifierMonster.FirePortalBomb.FixedUpdate += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Takes self only, matching the parameterless FixedUpdate that Target() selects with
    /// Type.EmptyTypes.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.NullifierMonster.FirePortalBomb self);

    // On.EntityStates.NullifierMonster.FirePortalBomb.FixedUpdate += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Same shape as the prefix delegate; the MonoDetourHook returned by Postfix is the caller's
    /// handle for this registration.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.NullifierMonster.FirePortalBomb self);

    // IL.EntityStates.NullifierMonster.FirePortalBomb.FixedUpdate += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: virtual void EntityStates.NullifierMonster.FirePortalBomb.FixedUpdate()
    public static MethodBase Target()
        => typeof(global::EntityStates.NullifierMonster.FirePortalBomb).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.NullifierMonster.FirePortalBomb", "FixedUpdate");
}
/// <summary>
/// FireBomb hooks. Target() asks for the overload taking exactly one UnityEngine.Ray, so an
/// overload with any other parameter list is not picked and the lookup raises
/// MissingMethodException instead.
/// </summary>
internal static class FireBomb
{
    // On.EntityStates.NullifierMonster.FirePortalBomb.FireBomb += Hook
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// The Ray argument follows self by ref, so a prefix can assign a different firing ray before
    /// FireBomb's body reads it.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.NullifierMonster.FirePortalBomb self, ref Ray fireRay);

    // On.EntityStates.NullifierMonster.FirePortalBomb.FireBomb += Hook
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Mirrors the prefix parameter list, with Ray by ref after self, as needed to match the
    /// signature that Target() resolves.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.NullifierMonster.FirePortalBomb self, ref Ray fireRay);

    // IL.EntityStates.NullifierMonster.FirePortalBomb.FireBomb += Hook
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    // Target: virtual void EntityStates.NullifierMonster.FirePortalBomb.FireBomb(UnityEngine.Ray fireRay)
    public static MethodBase Target()
        => typeof(global::EntityStates.NullifierMonster.FirePortalBomb).GetMethod("FireBomb", (BindingFlags)(-1), null, new[] { typeof(Ray) }, null) ?? throw new MissingMethodException("EntityStates.NullifierMonster.FirePortalBomb", "FireBomb");
}
