/*
 * Registers hooks on the parameterless FixedUpdate of the game's Bell BellWeapon ChargeTrioBomb
 * state. Each hook method builds its target with Target() and hands registration to the supplied
 * or default manager.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.Bell.BellWeapon.ChargeTrioBomb;
internal static class FixedUpdate
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// The manipulator edits the target's IL directly, and config and applyByDefault reach the
    /// manager unchanged.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// With BindingFlags(-1), non-public and static methods are included. Type.EmptyTypes rules out
    /// any overload that takes arguments, and no match throws MissingMethodException.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.Bell.BellWeapon.ChargeTrioBomb).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Bell.BellWeapon.ChargeTrioBomb", "FixedUpdate");
    /// <summary>
    /// Receives only the state instance, since the target takes no arguments.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.Bell.BellWeapon.ChargeTrioBomb self);
    public delegate void PrefixSignature(global::EntityStates.Bell.BellWeapon.ChargeTrioBomb self);
}
