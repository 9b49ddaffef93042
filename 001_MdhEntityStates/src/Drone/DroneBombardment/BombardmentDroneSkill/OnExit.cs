/*
 * Hook helpers for the bombardment drone skill state's OnExit. Prefix runs a callback before the
 * method body, Postfix runs one after it, and ILHook edits its instructions. All three call Target
 * again on every use, so each call repeats the reflection lookup.
 */
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneBombardment.BombardmentDroneSkill;
internal static class OnExit
{
    public delegate void PrefixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill self);
    public delegate void PostfixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill self);

    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// config and applyByDefault are handed to the manager unchanged; this helper adds no behaviour
    /// of its own.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// Setting all BindingFlags bits also sets IgnoreCase, so the name match is case-insensitive.
    /// The zero-length parameter list still limits the result to parameterless methods.
    /// </summary>
    public static MethodBase Target()
        => typeof(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill).GetMethod(
            "OnExit",
            (BindingFlags)~0,
            null,
            [],
            null
        ) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneBombardment.BombardmentDroneSkill", "OnExit");
}
