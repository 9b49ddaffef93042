/*
 * Exposes prefix, postfix and IL hook builders for FireLaserProjectile on the BombingRunLaser
 * state, the overload that takes one Vector3. Each builder resolves that method through Target and
 * hands it to the given or default MonoDetour manager, together with the caller's hook and
 * settings.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using UnityEngine;

using EntityStatesVH = EntityStates.VultureHunter.Body.BombingRunLaser;

namespace Mdh.EntityStates.VultureHunter.Body.BombingRunLaser;

internal static class FireLaserProjectile
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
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
        // The single-element type array selects the overload with exactly one Vector3 parameter.
        // An overload with other parameters is not matched and leads to MissingMethodException.
        if (typeof(EntityStatesVH).GetMethod(
            "FireLaserProjectile",
            ~BindingFlags.Default,
            null,
            new[] { typeof(UnityEngine.Vector3) },
            null) is not MethodInfo result)
            throw new MissingMethodException("EntityStates.VultureHunter.Body.BombingRunLaser", "FireLaserProjectile");

        return result;
    }

    /// <summary>
    /// Hooks get the state instance plus the endPosition argument by ref, mirroring the Vector3
    /// parameter that Target matches.
    /// </summary>
    public delegate void PrefixSignature(
        EntityStatesVH self,
        ref UnityEngine.Vector3 endPosition
    );

    public delegate void PostfixSignature(
        EntityStatesVH self,
        ref UnityEngine.Vector3 endPosition
    );
}
