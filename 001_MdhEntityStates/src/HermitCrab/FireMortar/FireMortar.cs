/*
 * Lets callers attach hooks to three parameterless methods of EntityStates.HermitCrab.FireMortar:
 * OnEnter, FixedUpdate and Fire. Each static class pairs prefix and postfix delegates, which
 * receive only the instance, with registration methods and an IL-manipulation entry point. All of
 * them call Target, which resolves the method by reflection on every call, and then give the
 * result to the supplied manager or to DefaultMonoDetourManager.Instance.
 */
using System.Runtime.CompilerServices;
using EntityStates.HermitCrab;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

#pragma warning disable

namespace Mdh.EntityStates.HermitCrab.FireMortar;
internal static class OnEnter
{
    public delegate void PrefixSignature(global::EntityStates.HermitCrab.FireMortar self);
    /// <summary>
    /// Returns the MonoDetourHook made by the chosen manager; with a null manager the default one
    /// is used, and config and applyByDefault are forwarded unchanged.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.HermitCrab.FireMortar self);
    /// <summary>
    /// Differs from Prefix only in using PostfixDetour, which runs the callback after OnEnter's
    /// body.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Gives the manipulator OnEnter's IL, so it can change the body rather than only run code
    /// before or after it.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // With every BindingFlags bit set, the lookup finds OnEnter at any access level but only
        // if FireMortar declares it, and the empty array restricts the match to the parameterless
        // overload.
        return typeof(global::EntityStates.HermitCrab.FireMortar).GetMethod("OnEnter", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.HermitCrab.FireMortar", "OnEnter");
    }
}

/// <summary>
/// Hooks FixedUpdate with the same instance-only delegates and default-manager fallback.
/// </summary>
internal static class FixedUpdate
{
    public delegate void PrefixSignature(global::EntityStates.HermitCrab.FireMortar self);
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.HermitCrab.FireMortar self);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // A missing FixedUpdate makes this throw MissingMethodException, so Prefix, Postfix and
        // ILHook all fail before registering anything.
        return typeof(global::EntityStates.HermitCrab.FireMortar).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.HermitCrab.FireMortar", "FixedUpdate");
    }
}

/// <summary>
/// Hooks Fire; unlike firing methods elsewhere in this group, it takes no arguments, so its
/// delegates carry only the instance.
/// </summary>
internal static class Fire
{
    public delegate void PrefixSignature(global::EntityStates.HermitCrab.FireMortar self);
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public delegate void PostfixSignature(global::EntityStates.HermitCrab.FireMortar self);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static System.Reflection.MethodBase Target()
    {
        // The empty type array means only a Fire overload with no parameters is matched; an
        // overload that takes arguments would be skipped and the call would throw.
        return typeof(global::EntityStates.HermitCrab.FireMortar).GetMethod("Fire", (System.Reflection.BindingFlags)~0, null, [], null) ?? throw new System.MissingMethodException("EntityStates.HermitCrab.FireMortar", "Fire");
    }
}
