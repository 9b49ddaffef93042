/*
 * Hook helpers for the final sacrifice state's OnEnter. The Prefix, Postfix and ILHook methods
 * differ only in the detour kind they ask the manager for, and all three use the method returned
 * by Target.
 */
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.FriendUnit.FinalSacrifice;
internal static class OnEnter
{
    public delegate void PrefixSignature(global::EntityStates.FriendUnit.FinalSacrifice self);
    public delegate void PostfixSignature(global::EntityStates.FriendUnit.FinalSacrifice self);

    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Hook&lt;PostfixDetour&gt; places the callback after the original body. The returned
    /// MonoDetourHook is the handle the caller keeps.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// The global:: prefix makes this the top-level EntityStates type. Inside this file's
    /// Mdh.EntityStates namespace, an unqualified name with the same tail would resolve to the
    /// wrong type.
    /// </summary>
    public static MethodBase Target()
        => typeof(global::EntityStates.FriendUnit.FinalSacrifice).GetMethod(
            "OnEnter",
            (BindingFlags)~0,
            null,
            [],
            null
        ) ?? throw new System.MissingMethodException("EntityStates.FriendUnit.FinalSacrifice", "OnEnter");
}
