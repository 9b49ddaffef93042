/*
 * Registers MonoDetour hooks on the FireBlob method of the game's BeetleQueenMonster FireSpit
 * state, using the overload that takes a Ray and three floats. Hook delegates receive the instance
 * and each argument by ref.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.EntityStates.BeetleQueenMonster.FireSpit;
internal static class FireBlob
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Gives the manipulator the target's IL to rewrite, rather than wrapping the target with a
    /// delegate.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// The type array must list the parameters in order, a Ray and then three floats. If the
    /// method's signature changes, the lookup fails and MissingMethodException is thrown when any
    /// hook is created.
    /// </summary>
    public static MethodBase Target() => typeof(global::EntityStates.BeetleQueenMonster.FireSpit).GetMethod("FireBlob", (BindingFlags)(-1), null, [typeof(Ray), typeof(float), typeof(float), typeof(float)], null) ?? throw new MissingMethodException("EntityStates.BeetleQueenMonster.FireSpit", "FireBlob");
    /// <summary>
    /// The order and types of these parameters must match those listed in Target().
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.BeetleQueenMonster.FireSpit self, ref Ray aimRay, ref float bonusPitch, ref float bonusYaw, ref float speed);
    public delegate void PrefixSignature(global::EntityStates.BeetleQueenMonster.FireSpit self, ref Ray aimRay, ref float bonusPitch, ref float bonusYaw, ref float speed);
}
