/*
 * Makes FireSpearProjectile on the ThrowTeleportSpear state hookable through MonoDetour as a
 * prefix, postfix or IL hook. Target picks the overload with one Vector3 parameter. The builders
 * pass that method, with the caller's delegate, config and apply flag, to the supplied or default
 * manager.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using UnityEngine;

using EntityStatesVH = EntityStates.VultureHunter.Body.ThrowTeleportSpear;

namespace Mdh.EntityStates.VultureHunter.Body.ThrowTeleportSpear;

internal static class FireSpearProjectile
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        // Leaving the manager out uses DefaultMonoDetourManager.Instance.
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
        // Only an overload whose sole parameter is a Vector3 matches. If none exists, the null
        // result fails the pattern and MissingMethodException names the type and method.
        if (typeof(EntityStatesVH).GetMethod(
            "FireSpearProjectile",
            ~BindingFlags.Default,
            null,
            new[] { typeof(UnityEngine.Vector3) },
            null) is not MethodInfo result)
            throw new MissingMethodException("EntityStates.VultureHunter.Body.ThrowTeleportSpear", "FireSpearProjectile");

        return result;
    }

    /// <summary>
    /// Hooks receive the instance and targetPosition by ref, matching the parameter list that
    /// Target resolved.
    /// </summary>
    public delegate void PrefixSignature(
        EntityStatesVH self,
        ref UnityEngine.Vector3 targetPosition
    );

    public delegate void PostfixSignature(
        EntityStatesVH self,
        ref UnityEngine.Vector3 targetPosition
    );
}
