/*
 * Exposes MonoDetour prefix, postfix and IL hook builders for FireBullet on the FireSolusLaser
 * weapon state, the overload taking a Transform, a Ray, a string and a float. Target resolves it
 * by reflection. Each builder registers the caller's hook on it with the given or default manager.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;

using EntityStatesVH = EntityStates.VultureHunter.Weapon.FireSolusLaser;

namespace Mdh.EntityStates.VultureHunter.Weapon.FireSolusLaser;

internal static class FireBullet
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        // A null manager falls back to DefaultMonoDetourManager.Instance.
        manager ??= DefaultMonoDetourManager.Instance;
        return manager.Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    }

    public static MonoDetourHook Postfix(
        PostfixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        manager ??= DefaultMonoDetourManager.Instance;
        return manager.Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    }

    public static MonoDetourHook ILHook(
        ILManipulationInfo.Manipulator manipulator,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        manager ??= DefaultMonoDetourManager.Instance;
        return manager.ILHook(Target(), manipulator, config, applyByDefault);
    }

    public static MethodBase Target()
    {
        // The parameter types must match in this order. An overload with the same types reordered,
        // or with any extra parameter, is not found, and MissingMethodException follows.
        if (typeof(EntityStatesVH).GetMethod(
            "FireBullet",
            ~BindingFlags.Default,
            null,
            new[] { typeof(UnityEngine.Transform), typeof(UnityEngine.Ray), typeof(string), typeof(float) },
            null) is not MethodInfo result)
            throw new MissingMethodException("EntityStates.VultureHunter.Weapon.FireSolusLaser", "FireBullet");

        return result;
    }

    /// <summary>
    /// Hooks receive the state instance followed by all four arguments by ref, in the order Target
    /// looks them up.
    /// </summary>
    public delegate void PrefixSignature(
        EntityStatesVH self,
        ref UnityEngine.Transform modelTransform,
        ref UnityEngine.Ray aimRay,
        ref string targetMuzzle,
        ref float maxDistance
    );

    public delegate void PostfixSignature(
        EntityStatesVH self,
        ref UnityEngine.Transform modelTransform,
        ref UnityEngine.Ray aimRay,
        ref string targetMuzzle,
        ref float maxDistance
    );
}
