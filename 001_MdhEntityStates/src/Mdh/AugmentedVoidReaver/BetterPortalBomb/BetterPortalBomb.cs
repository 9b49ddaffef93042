/*
 * Exposes typed hook entry points for three methods of the game type BetterPortalBomb, with one
 * nested static class per target method. Each class finds its target by reflection in Target().
 * Its Prefix, Postfix and ILHook methods pass that MethodBase, the caller's delegate and the
 * options to a MonoDetour manager, or to the default manager when none is given. Prefix and
 * Postfix delegates mirror the target: the instance comes first, then each original parameter by
 * ref. The using directives sit inside the namespace so that BetterPortalBomb binds to the
 * imported game type rather than to this namespace of the same name.
 */
using System.Reflection;

#pragma warning disable
namespace Mdh.AugmentedVoidReaver.BetterPortalBomb;

using global::AugmentedVoidReaver;
using MonoDetour;
using MonoDetour.DetourTypes;

/// <summary>
/// The class name is the lookup key: nameof(OnEnter) inside this class yields the string "OnEnter",
/// so renaming the class changes the method Target() searches for.
/// </summary>
internal static class OnEnter
{
    /// <summary>
    /// Target() is resolved afresh on each call, so a missing method throws here, when the hook is
    /// requested; config and applyByDefault are handed to the manager unchanged.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// (BindingFlags)(-1) sets every flag bit, so public, non-public, instance and static members
    /// all match, and EmptyTypes limits the search to the overload with no parameters. A null
    /// result becomes a MissingMethodException naming the type and method.
    /// </summary>
    public static MethodBase Target()
        => typeof(BetterPortalBomb).GetMethod(nameof(OnEnter), (BindingFlags)(-1), null, System.Type.EmptyTypes, null)
        ?? throw new System.MissingMethodException("AugmentedVoidReaver.BetterPortalBomb", nameof(OnEnter));

    /// <summary>
    /// A prefix hook receives the BetterPortalBomb instance the target was called on.
    /// </summary>
    public delegate void PrefixSignature(BetterPortalBomb self);
    public delegate void PostfixSignature(BetterPortalBomb self);
}

/// <summary>
/// Same pattern as OnEnter, aimed at the parameterless FixedUpdate.
/// </summary>
internal static class FixedUpdate
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static MethodBase Target()
        => typeof(BetterPortalBomb).GetMethod(nameof(FixedUpdate), (BindingFlags)(-1), null, System.Type.EmptyTypes, null)
        ?? throw new System.MissingMethodException("AugmentedVoidReaver.BetterPortalBomb", nameof(FixedUpdate));

    public delegate void PrefixSignature(BetterPortalBomb self);
    public delegate void PostfixSignature(BetterPortalBomb self);
}

internal static class FireBomb
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// The type array must list the target's parameter types exactly, so only a FireBomb taking a
    /// single Vector3 is matched.
    /// </summary>
    public static MethodBase Target()
        => typeof(BetterPortalBomb).GetMethod(nameof(FireBomb), (BindingFlags)(-1), null, new System.Type[] { typeof(global::UnityEngine.Vector3) }, null)
        ?? throw new System.MissingMethodException("AugmentedVoidReaver.BetterPortalBomb", nameof(FireBomb));

    /// <summary>
    /// targetPos is declared by ref to mirror the target's Vector3 parameter, so the hook receives
    /// a reference to the argument rather than its value.
    /// </summary>
    public delegate void PrefixSignature(BetterPortalBomb self, ref global::UnityEngine.Vector3 targetPos);
    public delegate void PostfixSignature(BetterPortalBomb self, ref global::UnityEngine.Vector3 targetPos);
}
