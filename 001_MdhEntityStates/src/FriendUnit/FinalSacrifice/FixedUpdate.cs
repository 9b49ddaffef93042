/*
 * Targets the FixedUpdate method of the friend unit's final sacrifice state, offering typed Prefix
 * and Postfix entry points plus an IL hook. Delegates receive the state as self. The target is
 * found by reflection each time a hook is made.
 */
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.FriendUnit.FinalSacrifice;
internal static class FixedUpdate
{
    public delegate void PrefixSignature(global::EntityStates.FriendUnit.FinalSacrifice self);
    public delegate void PostfixSignature(global::EntityStates.FriendUnit.FinalSacrifice self);

    /// <summary>
    /// Prefix registration goes through Hook&lt;PrefixDetour&gt;, so the callback runs ahead of the
    /// original body on every call of the target.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// Resolution fails fast: when nothing matches, it throws an exception naming the type and
    /// method instead of returning null to the manager.
    /// </summary>
    public static MethodBase Target()
        => typeof(global::EntityStates.FriendUnit.FinalSacrifice).GetMethod(
            "FixedUpdate",
            (BindingFlags)~0,
            null,
            [],
            null
        ) ?? throw new System.MissingMethodException("EntityStates.FriendUnit.FinalSacrifice", "FixedUpdate");
}
