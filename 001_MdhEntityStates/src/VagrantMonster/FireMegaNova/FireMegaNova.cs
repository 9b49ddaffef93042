/*
 * Provides MonoDetour registration helpers for two parameterless methods of the Vagrant mega nova
 * state, the detonation step and its exit. Each class resolves its target by reflection when a
 * hook is requested. It forwards that method, together with the caller's callback or manipulator,
 * config and applyByDefault flag, to the chosen manager.
 */
using EntityStates.VagrantMonster;
using RoR2;

namespace Mdh.EntityStates.VagrantMonster.FireMegaNova;

/// <summary>
/// Both classes here expose identical members; only the method name in Target() and the exception
/// text differ.
/// </summary>
internal static class Detonate
{
    /// <summary>
    /// Without an explicit manager the hook is created on DefaultMonoDetourManager.Instance, so
    /// hooks made with and without a manager argument may belong to different managers.
    /// </summary>
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// The search requires an empty parameter list and sets every BindingFlags bit, so Detonate
    /// must be declared on FireMegaNova itself. Otherwise MissingMethodException is thrown before
    /// any hook exists.
    /// </summary>
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.VagrantMonster.FireMegaNova).GetMethod("Detonate", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.VagrantMonster.FireMegaNova", "Detonate");
    public delegate void PostfixSignature(global::EntityStates.VagrantMonster.FireMegaNova self);
    public delegate void PrefixSignature(global::EntityStates.VagrantMonster.FireMegaNova self);
}
internal static class OnExit
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// Same lookup for OnExit. The exception carries the full type name and method name, so a
    /// failed registration names what was missing.
    /// </summary>
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.VagrantMonster.FireMegaNova).GetMethod("OnExit", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.VagrantMonster.FireMegaNova", "OnExit");
    /// <summary>
    /// Callbacks take only the nova state as self, matching the empty parameter list searched for
    /// in Target().
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.VagrantMonster.FireMegaNova self);
    public delegate void PrefixSignature(global::EntityStates.VagrantMonster.FireMegaNova self);
}
