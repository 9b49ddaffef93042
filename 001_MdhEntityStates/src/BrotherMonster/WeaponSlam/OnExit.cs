/*
 * Registers MonoDetour hooks on the parameterless OnExit of the game's BrotherMonster WeaponSlam
 * state. Prefix, Postfix and ILHook all take the target from Target() and the manager from the
 * argument or the default instance.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;

namespace Mdh.EntityStates.BrotherMonster.WeaponSlam;
internal static class OnExit
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Rewrites the target's IL through the manipulator rather than wrapping it, and config and
    /// applyByDefault are forwarded unchanged.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// Only an OnExit with no parameters, of any visibility, matches. If none exists,
    /// MissingMethodException is thrown before a hook is made.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.BrotherMonster.WeaponSlam).GetMethod("OnExit", (BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.BrotherMonster.WeaponSlam", "OnExit");
    public delegate void PostfixSignature(global::EntityStates.BrotherMonster.WeaponSlam self);
    public delegate void PrefixSignature(global::EntityStates.BrotherMonster.WeaponSlam self);
}
