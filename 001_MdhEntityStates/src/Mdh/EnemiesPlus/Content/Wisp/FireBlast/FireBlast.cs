/*
 * Gives typed access to hooking three parameterless methods of the game type FireBlast: OnEnter,
 * FixedUpdate and Fire. For each one, Target() looks the method up by the enclosing class's name.
 * Prefix, Postfix or ILHook then registers the caller's delegate on it through the chosen
 * MonoDetour manager, falling back to the shared default instance when none is passed.
 */
using System.Reflection;

#pragma warning disable
namespace Mdh.EnemiesPlus.Content.Wisp.FireBlast;

using global::EnemiesPlus.Content.Wisp;
using MonoDetour;
using MonoDetour.DetourTypes;

internal static class OnEnter
{
    /// <summary>
    /// A null manager falls back to the default manager instance, while a null config is forwarded
    /// as null.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// All binding flags plus EmptyTypes means a method of any visibility is matched, as long as it
    /// has no parameters.
    /// </summary>
    public static MethodBase Target()
        => typeof(FireBlast).GetMethod(nameof(OnEnter), (BindingFlags)(-1), null, System.Type.EmptyTypes, null)
        ?? throw new System.MissingMethodException("EnemiesPlus.Content.Wisp.FireBlast", nameof(OnEnter));

    public delegate void PrefixSignature(FireBlast self);
    public delegate void PostfixSignature(FireBlast self);
}

internal static class FixedUpdate
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static MethodBase Target()
        => typeof(FireBlast).GetMethod(nameof(FixedUpdate), (BindingFlags)(-1), null, System.Type.EmptyTypes, null)
        ?? throw new System.MissingMethodException("EnemiesPlus.Content.Wisp.FireBlast", nameof(FixedUpdate));

    public delegate void PrefixSignature(FireBlast self);
    public delegate void PostfixSignature(FireBlast self);
}

/// <summary>
/// Fire is hooked the same way, with the lookup string taken from this class's name.
/// </summary>
internal static class Fire
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// If FireBlast declares no parameterless Fire, this throws MissingMethodException instead of
    /// returning null, so the failure shows up when the hook is registered.
    /// </summary>
    public static MethodBase Target()
        => typeof(FireBlast).GetMethod(nameof(Fire), (BindingFlags)(-1), null, System.Type.EmptyTypes, null)
        ?? throw new System.MissingMethodException("EnemiesPlus.Content.Wisp.FireBlast", nameof(Fire));

    /// <summary>
    /// The delegates take only the FireBlast instance, matching a target that returns void and
    /// takes no arguments.
    /// </summary>
    public delegate void PrefixSignature(FireBlast self);
    public delegate void PostfixSignature(FireBlast self);
}
