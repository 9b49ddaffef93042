/*
 * Hooks the parameterless OnExit of the game's Bell BellWeapon ChargeTrioBomb state. All three
 * hook methods share Target() and the manager fallback, and they change only the detour kind.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.Bell.BellWeapon.ChargeTrioBomb;
internal static class OnExit
{
    /// <summary>
    /// Prefix delegates get the state instance before the target body runs.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// Matches an OnExit of any visibility with no parameters. A missing method throws
    /// MissingMethodException naming the type and method, so the caller of Prefix, Postfix or
    /// ILHook sees the failure.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.Bell.BellWeapon.ChargeTrioBomb).GetMethod("OnExit", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Bell.BellWeapon.ChargeTrioBomb", "OnExit");
    public delegate void PostfixSignature(global::EntityStates.Bell.BellWeapon.ChargeTrioBomb self);
    public delegate void PrefixSignature(global::EntityStates.Bell.BellWeapon.ChargeTrioBomb self);
}
