/*
 * Gives MonoDetour prefix, postfix and IL hooks on the parameterless OnEnter of the mega laser
 * state, in the same shape as the other hook classes: resolve the target, pick a manager,
 * register. Nothing is cached, so each registration repeats the reflection lookup.
 */
using EntityStates.TitanMonster;
using RoR2;

namespace Mdh.EntityStates.TitanMonster.FireMegaLaser;

internal static class OnEnter
{
    /// <summary>
    /// A null manager selects DefaultMonoDetourManager.Instance. Config and applyByDefault go to
    /// the manager unchanged, and the created hook is returned to the caller.
    /// </summary>
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.TitanMonster.FireMegaLaser).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.TitanMonster.FireMegaLaser", "OnEnter");
    /// <summary>
    /// The callback receives the state instance as self. The prefix and postfix delegates have the
    /// same shape but are separate types, so each entry point accepts only its own kind.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.TitanMonster.FireMegaLaser self);
    public delegate void PrefixSignature(global::EntityStates.TitanMonster.FireMegaLaser self);
}
