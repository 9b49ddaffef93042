/*
 * Supplies MonoDetour hook entry points for four parameterless methods of the Vagrant tracking
 * bomb state, covering its entry, per-tick update, exit and the bomb launch. Every class follows
 * one pattern. Target() finds the method by name on FireTrackingBomb, and Prefix, Postfix and
 * ILHook hand it to a manager along with the caller's callback and options. The classes share no
 * state, so they can be used independently and in any order.
 */
using EntityStates.VagrantMonster;
using RoR2;

namespace Mdh.EntityStates.VagrantMonster.FireTrackingBomb;

/// <summary>
/// The class name equals the target method name, so callers tell it apart from same-named classes
/// for other states only by namespace.
/// </summary>
internal static class OnEnter
{
    /// <summary>
    /// The manager falls back to DefaultMonoDetourManager.Instance when null. The hook is
    /// registered as a PrefixDetour and returned to the caller.
    /// </summary>
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Postfix differs from Prefix only in the detour type argument and the delegate it accepts.
    /// </summary>
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// ILHook skips the signature delegates and calls the manager's ILHook with a Manipulator,
    /// passing config and applyByDefault unchanged.
    /// </summary>
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// Target() is recomputed on each registration call. A missing method raises
    /// MissingMethodException from inside Prefix, Postfix or ILHook rather than later.
    /// </summary>
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.VagrantMonster.FireTrackingBomb).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.VagrantMonster.FireTrackingBomb", "OnEnter");
    /// <summary>
    /// Both delegates take just the state as self, matching System.Type.EmptyTypes in the lookup.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.VagrantMonster.FireTrackingBomb self);
    public delegate void PrefixSignature(global::EntityStates.VagrantMonster.FireTrackingBomb self);
}
/// <summary>
/// FixedUpdate gets the same trio of registration methods as OnEnter.
/// </summary>
internal static class FixedUpdate
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// All BindingFlags bits are set, including DeclaredOnly. The lookup therefore finds
    /// FixedUpdate only if FireTrackingBomb declares it itself, whether public or not, static or
    /// instance.
    /// </summary>
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.VagrantMonster.FireTrackingBomb).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.VagrantMonster.FireTrackingBomb", "FixedUpdate");
    public delegate void PostfixSignature(global::EntityStates.VagrantMonster.FireTrackingBomb self);
    public delegate void PrefixSignature(global::EntityStates.VagrantMonster.FireTrackingBomb self);
}
/// <summary>
/// OnExit is wired the same way; hooking it needs nothing from the other classes here.
/// </summary>
internal static class OnExit
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.VagrantMonster.FireTrackingBomb).GetMethod("OnExit", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.VagrantMonster.FireTrackingBomb", "OnExit");
    public delegate void PostfixSignature(global::EntityStates.VagrantMonster.FireTrackingBomb self);
    public delegate void PrefixSignature(global::EntityStates.VagrantMonster.FireTrackingBomb self);
}
/// <summary>
/// FireBomb uses the same pattern. Its lookup also requires a parameterless method, so an overload
/// taking arguments would not match and the call would throw.
/// </summary>
internal static class FireBomb
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// The thrown MissingMethodException carries the type name and "FireBomb", identifying which
    /// lookup failed; callbacks again receive only self.
    /// </summary>
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.VagrantMonster.FireTrackingBomb).GetMethod("FireBomb", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.VagrantMonster.FireTrackingBomb", "FireBomb");
    public delegate void PostfixSignature(global::EntityStates.VagrantMonster.FireTrackingBomb self);
    public delegate void PrefixSignature(global::EntityStates.VagrantMonster.FireTrackingBomb self);
}
