/*
 * Exposes prefix, postfix and IL hooks on the bombardment drone skill's SpawnBombardmentRays
 * method, which takes no arguments besides the instance. Callers can pick a manager or rely on the
 * shared default, and they get back the MonoDetourHook the manager creates.
 */
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneBombardment.BombardmentDroneSkill;
internal static class SpawnBombardmentRays
{
    public delegate void PrefixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill self);
    public delegate void PostfixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill self);

    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// The manipulator is given the method's IL through MonoDetour and may change it. The prefix
    /// and postfix delegates play no part in this path.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// If the type has no parameterless SpawnBombardmentRays of its own, the MissingMethodException
    /// names both the type and the method, so the failure points straight at the target.
    /// </summary>
    public static MethodBase Target()
        => typeof(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill).GetMethod(
            "SpawnBombardmentRays",
            (BindingFlags)~0,
            null,
            [],
            null
        ) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneBombardment.BombardmentDroneSkill", "SpawnBombardmentRays");
}
