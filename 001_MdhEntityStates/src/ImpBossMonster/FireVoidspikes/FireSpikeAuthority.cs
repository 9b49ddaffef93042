/*
 * Builds MonoDetour hooks for FireSpikeAuthority on EntityStates.ImpBossMonster.FireVoidspikes,
 * which takes a Ray and three floats. Target finds it by that exact parameter list, and the Prefix
 * and Postfix signatures mirror the list with ref parameters after the instance.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.ImpBossMonster.FireVoidspikes;


internal static class FireSpikeAuthority
{
    /// <summary>
    /// Because aimRay, bonusPitch, bonusYaw and speed are passed by ref, a prefix can replace the
    /// values the original body will use.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.ImpBossMonster.FireVoidspikes self, ref UnityEngine.Ray aimRay, ref float bonusPitch, ref float bonusYaw, ref float speed);
    public delegate void PostfixSignature(global::EntityStates.ImpBossMonster.FireVoidspikes self, ref UnityEngine.Ray aimRay, ref float bonusPitch, ref float bonusYaw, ref float speed);

    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null,
        bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null,
        bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null,
        bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static MethodBase Target()
    {
        // The type array must list Ray, float, float, float in that order. If the target's
        // parameters change in type, count or order, GetMethod returns null and the throw below
        // fires.
        MethodInfo? m = typeof(global::EntityStates.ImpBossMonster.FireVoidspikes).GetMethod("FireSpikeAuthority", (BindingFlags)(-1), null, new Type[4]{typeof(UnityEngine.Ray), typeof(float), typeof(float), typeof(float)}, null);
        if (m is null)
        {
            throw new MissingMethodException("EntityStates.ImpBossMonster.FireVoidspikes", "FireSpikeAuthority");
        }
        return m;
    }
}
