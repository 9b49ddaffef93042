/*
 * Provides MonoDetour hook entry points for the parameterless OnEnter of the game's Bell
 * BellWeapon ChargeTrioBomb state, resolving it by reflection each time a hook is made.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.Bell.BellWeapon.ChargeTrioBomb;
internal static class OnEnter
{
    /// <summary>
    /// Without a manager argument, the hook goes to DefaultMonoDetourManager.Instance.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// Every BindingFlags bit is set, so access level does not matter. The empty parameter list
    /// selects the overload with no arguments, and a failed lookup throws MissingMethodException
    /// before any hook is registered.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.Bell.BellWeapon.ChargeTrioBomb).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Bell.BellWeapon.ChargeTrioBomb", "OnEnter");
    public delegate void PostfixSignature(global::EntityStates.Bell.BellWeapon.ChargeTrioBomb self);
    public delegate void PrefixSignature(global::EntityStates.Bell.BellWeapon.ChargeTrioBomb self);
}
