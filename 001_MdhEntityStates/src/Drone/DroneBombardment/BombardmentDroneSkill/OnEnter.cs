/*
 * Wraps the bombardment drone skill state's OnEnter so other code can attach a prefix, postfix or
 * IL hook without repeating the reflection lookup. The delegate signatures take only the state
 * instance, which matches a parameterless instance method.
 */
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Drone.DroneBombardment.BombardmentDroneSkill;
internal static class OnEnter
{
    public delegate void PrefixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill self);
    public delegate void PostfixSignature(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill self);

    /// <summary>
    /// A null manager falls back to DefaultMonoDetourManager.Instance, so all hooks made without a
    /// manager share that one manager.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// The empty parameter-type array picks the overload with no arguments. A missing method throws
    /// when the hook is created rather than passing null along.
    /// </summary>
    public static MethodBase Target()
        => typeof(global::EntityStates.Drone.DroneBombardment.BombardmentDroneSkill).GetMethod(
            "OnEnter",
            (BindingFlags)~0,
            null,
            [],
            null
        ) ?? throw new System.MissingMethodException("EntityStates.Drone.DroneBombardment.BombardmentDroneSkill", "OnEnter");
}
