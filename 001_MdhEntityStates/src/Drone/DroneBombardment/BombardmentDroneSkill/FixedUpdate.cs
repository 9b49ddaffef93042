/*
 * Gives typed hook helpers for the FixedUpdate method of the bombardment drone skill state. Prefix
 * and postfix callbacks receive the state instance, and an IL manipulator can rewrite the method
 * body. Each helper resolves the target through Target and registers it with the manager passed
 * in, or with the shared default manager when none is given.
 */
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneBombardment.BombardmentDroneSkill;
internal static class FixedUpdate
{
    public delegate void PrefixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill self);
    public delegate void PostfixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill self);

    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// (BindingFlags)~0 sets every flag bit, DeclaredOnly included, so a FixedUpdate that is
    /// inherited but not overridden on this type is not found and the lookup throws.
    /// </summary>
    public static MethodBase Target()
        => typeof(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill).GetMethod(
            "FixedUpdate",
            (BindingFlags)~0,
            null,
            [],
            null
        ) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneBombardment.BombardmentDroneSkill", "FixedUpdate");
}
