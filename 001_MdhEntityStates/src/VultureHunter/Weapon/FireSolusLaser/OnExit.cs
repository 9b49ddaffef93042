/*
 * Hooks the parameterless OnExit of the FireSolusLaser weapon state through MonoDetour. Prefix and
 * Postfix register the caller's delegate as a prefix or postfix detour, and ILHook registers an IL
 * manipulator. All of them act on the method Target finds, using the default manager when none is
 * passed.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;

using EntityStatesVH = EntityStates.VultureHunter.Weapon.FireSolusLaser;

namespace Mdh.EntityStates.VultureHunter.Weapon.FireSolusLaser;

internal static class OnExit
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        // A manager left out becomes DefaultMonoDetourManager.Instance.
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
        // Any visibility and both instance and static methods match, since all binding flags are
        // set. No match yields null, and the pattern throws MissingMethodException.
        if (typeof(EntityStatesVH).GetMethod(
            "OnExit",
            ~BindingFlags.Default,
            null,
            Type.EmptyTypes,
            null) is not MethodInfo result)
            throw new MissingMethodException("EntityStates.VultureHunter.Weapon.FireSolusLaser", "OnExit");

        return result;
    }

    /// <summary>
    /// The state instance is the only argument hooks receive.
    /// </summary>
    public delegate void PrefixSignature(
        EntityStatesVH self
    );

    public delegate void PostfixSignature(
        EntityStatesVH self
    );
}
