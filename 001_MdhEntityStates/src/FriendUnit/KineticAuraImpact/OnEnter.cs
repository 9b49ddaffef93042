/*
 * Lets code attach before, after or IL-level hooks to OnEnter of the kinetic aura impact state.
 * The method is resolved once per hook request and registered with the chosen manager or the
 * default one.
 */
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.FriendUnit.KineticAuraImpact;
internal static class OnEnter
{
    public delegate void PrefixSignature(global::EntityStates.FriendUnit.KineticAuraImpact self);
    public delegate void PostfixSignature(global::EntityStates.FriendUnit.KineticAuraImpact self);

    /// <summary>
    /// Leaving manager null shares DefaultMonoDetourManager.Instance with every other helper that
    /// was given no manager.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// The lookup uses all binding flags and no parameters, so it matches the type's own
    /// parameterless OnEnter whether that method is public or not, static or instance.
    /// </summary>
    public static MethodBase Target()
        => typeof(global::EntityStates.FriendUnit.KineticAuraImpact).GetMethod(
            "OnEnter",
            (BindingFlags)~0,
            null,
            [],
            null
        ) ?? throw new System.MissingMethodException("EntityStates.FriendUnit.KineticAuraImpact", "OnEnter");
}
