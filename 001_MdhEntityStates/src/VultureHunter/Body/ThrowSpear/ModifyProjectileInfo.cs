/*
 * Provides MonoDetour prefix, postfix and IL hooks for ModifyProjectileInfo on the ThrowSpear
 * state, the overload whose single parameter is a FireProjectileInfo passed by reference. Target
 * resolves it on each builder call, and each builder forwards it to the chosen manager.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using RoR2.Projectile;

using EntityStatesVH = EntityStates.VultureHunter.Body.ThrowSpear;

namespace Mdh.EntityStates.VultureHunter.Body.ThrowSpear;

internal static class ModifyProjectileInfo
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
        // MakeByRefType is needed because the target's parameter is by reference. A lookup with
        // the plain FireProjectileInfo type would not match it and would end in
        // MissingMethodException.
        if (typeof(EntityStatesVH).GetMethod(
            "ModifyProjectileInfo",
            ~BindingFlags.Default,
            null,
            new[] { typeof(FireProjectileInfo).MakeByRefType() },
            null) is not MethodInfo result)
            throw new MissingMethodException("EntityStates.VultureHunter.Body.ThrowSpear", "ModifyProjectileInfo");

        return result;
    }

    /// <summary>
    /// The delegates take fireProjectileInfo by ref, after the state instance, matching the
    /// target's parameter.
    /// </summary>
    public delegate void PrefixSignature(
        EntityStatesVH self,
        ref global::RoR2.Projectile.FireProjectileInfo fireProjectileInfo
    );

    public delegate void PostfixSignature(
        EntityStatesVH self,
        ref global::RoR2.Projectile.FireProjectileInfo fireProjectileInfo
    );
}
