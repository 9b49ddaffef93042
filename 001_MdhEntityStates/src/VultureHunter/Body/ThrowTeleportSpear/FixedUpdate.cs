/*
 * Supplies MonoDetour hook builders for the parameterless FixedUpdate of the ThrowTeleportSpear
 * state. Target finds the method by reflection. Prefix, Postfix and ILHook each resolve it anew,
 * default the manager, and return the hook the manager creates from the caller's delegate or
 * manipulator.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;

using EntityStatesVH = EntityStates.VultureHunter.Body.ThrowTeleportSpear;

namespace Mdh.EntityStates.VultureHunter.Body.ThrowTeleportSpear;

internal static class FixedUpdate
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        // A null manager falls back to the default instance.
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
        // With all binding flags set, the search covers public and non-public, instance and static
        // members. DeclaredOnly keeps it to methods declared on this state type.
        if (typeof(EntityStatesVH).GetMethod(
            "FixedUpdate",
            ~BindingFlags.Default,
            null,
            Type.EmptyTypes,
            null) is not MethodInfo result)
            throw new MissingMethodException("EntityStates.VultureHunter.Body.ThrowTeleportSpear", "FixedUpdate");

        return result;
    }

    /// <summary>
    /// Hooks get no arguments besides the state instance, since the target is parameterless.
    /// </summary>
    public delegate void PrefixSignature(
        EntityStatesVH self
    );

    public delegate void PostfixSignature(
        EntityStatesVH self
    );
}
