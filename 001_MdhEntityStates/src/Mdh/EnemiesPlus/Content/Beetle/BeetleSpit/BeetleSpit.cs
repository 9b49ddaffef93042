/*
 * Provides hook entry points for four parameterless methods of the game type BeetleSpit: OnEnter,
 * FixedUpdate, Fire and OnExit. Each nested static class resolves its method through Target() and
 * offers Prefix, Postfix and ILHook. These hand the resolved MethodBase, the caller's delegate,
 * the optional config and the applyByDefault flag to the given MonoDetour manager, or to the
 * default one if that is null. None of these methods takes arguments, so every delegate here
 * carries only the BeetleSpit instance. BeetleSpit resolves to the imported game type because the
 * using directives sit inside the namespace of the same name.
 */
using System.Reflection;

#pragma warning disable
namespace Mdh.EnemiesPlus.Content.Beetle.BeetleSpit;

using global::EnemiesPlus.Content.Beetle;
using MonoDetour;
using MonoDetour.DetourTypes;

/// <summary>
/// Each class name doubles as the target method name through nameof, so the class must keep the
/// exact spelling of the method it hooks.
/// </summary>
internal static class OnEnter
{
    /// <summary>
    /// Prefix delegates run before the body of OnEnter and Postfix delegates run after it, while
    /// ILHook edits the method's IL instead of wrapping it; all three use the same choice of
    /// manager.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// Matching uses all binding flags and an empty parameter list, so a private OnEnter is found
    /// but an overload taking arguments is not. If nothing matches, MissingMethodException is
    /// thrown at the moment a hook is requested.
    /// </summary>
    public static MethodBase Target()
        => typeof(BeetleSpit).GetMethod(nameof(OnEnter), (BindingFlags)(-1), null, System.Type.EmptyTypes, null)
        ?? throw new System.MissingMethodException("EnemiesPlus.Content.Beetle.BeetleSpit", nameof(OnEnter));

    public delegate void PrefixSignature(BeetleSpit self);
    public delegate void PostfixSignature(BeetleSpit self);
}

/// <summary>
/// FixedUpdate, Fire and OnExit below repeat the shape of OnEnter; only the method name being
/// looked up changes.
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
        => typeof(BeetleSpit).GetMethod(nameof(FixedUpdate), (BindingFlags)(-1), null, System.Type.EmptyTypes, null)
        ?? throw new System.MissingMethodException("EnemiesPlus.Content.Beetle.BeetleSpit", nameof(FixedUpdate));

    public delegate void PrefixSignature(BeetleSpit self);
    public delegate void PostfixSignature(BeetleSpit self);
}

internal static class Fire
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static MethodBase Target()
        => typeof(BeetleSpit).GetMethod(nameof(Fire), (BindingFlags)(-1), null, System.Type.EmptyTypes, null)
        ?? throw new System.MissingMethodException("EnemiesPlus.Content.Beetle.BeetleSpit", nameof(Fire));

    public delegate void PrefixSignature(BeetleSpit self);
    public delegate void PostfixSignature(BeetleSpit self);
}

internal static class OnExit
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// Target() runs on every Prefix, Postfix or ILHook call, so the reflection lookup is repeated
    /// for each hook rather than cached.
    /// </summary>
    public static MethodBase Target()
        => typeof(BeetleSpit).GetMethod(nameof(OnExit), (BindingFlags)(-1), null, System.Type.EmptyTypes, null)
        ?? throw new System.MissingMethodException("EnemiesPlus.Content.Beetle.BeetleSpit", nameof(OnExit));

    /// <summary>
    /// Both signatures are identical because the target returns void and has no parameters, so the
    /// only argument is the instance being hooked.
    /// </summary>
    public delegate void PrefixSignature(BeetleSpit self);
    public delegate void PostfixSignature(BeetleSpit self);
}
