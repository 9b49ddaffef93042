/*
 * Exposes MonoDetour hook points for four parameterless methods of the urchin turret minigun
 * state. Each class is named after the method it targets and repeats one pattern. Target() looks
 * the method up by name with all binding flags and an empty parameter list, and Prefix, Postfix
 * and ILHook forward that method, the caller's callback and options to a manager. No state is
 * shared between the classes and nothing is cached, so hooks can be created in any order and each
 * call reflects afresh.
 */
using EntityStates.UrchinTurret.Weapon;
using RoR2;

namespace Mdh.EntityStates.UrchinTurret.Weapon.MinigunFire;

/// <summary>
/// Hooks OnEnter of the minigun state. Sibling classes in other namespaces carry the same name, so
/// the namespace decides which one a caller gets.
/// </summary>
internal static class OnEnter
{
    /// <summary>
    /// Registers hook as a PrefixDetour on the resolved OnEnter. When manager is null the default
    /// shared instance is used, and the MonoDetourHook it creates comes back to the caller.
    /// </summary>
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Unlike the two methods above, this takes an ILManipulationInfo.Manipulator rather than one
    /// of the signature delegates, and it calls the manager's ILHook method instead of
    /// Hook&lt;T&gt;.
    /// </summary>
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// A failed lookup throws MissingMethodException, so any of the three registration calls fails
    /// at once rather than passing null to the manager.
    /// </summary>
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.UrchinTurret.Weapon.MinigunFire).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.UrchinTurret.Weapon.MinigunFire", "OnEnter");
    /// <summary>
    /// Callbacks take only the state instance, matching the empty type list in Target().
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.UrchinTurret.Weapon.MinigunFire self);
    public delegate void PrefixSignature(global::EntityStates.UrchinTurret.Weapon.MinigunFire self);
}
/// <summary>
/// FixedUpdate gets the same three entry points. Its lookup also passes System.Type.EmptyTypes, so
/// only the parameterless overload is found.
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
    /// With every BindingFlags bit set, DeclaredOnly included, the lookup only sees methods
    /// declared on MinigunFire itself, not ones it merely inherits.
    /// </summary>
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.UrchinTurret.Weapon.MinigunFire).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.UrchinTurret.Weapon.MinigunFire", "FixedUpdate");
    public delegate void PostfixSignature(global::EntityStates.UrchinTurret.Weapon.MinigunFire self);
    public delegate void PrefixSignature(global::EntityStates.UrchinTurret.Weapon.MinigunFire self);
}
/// <summary>
/// OnFireAuthority is hooked the same way. The callbacks again get the state as self and no further
/// arguments.
/// </summary>
internal static class OnFireAuthority
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.UrchinTurret.Weapon.MinigunFire).GetMethod("OnFireAuthority", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.UrchinTurret.Weapon.MinigunFire", "OnFireAuthority");
    public delegate void PostfixSignature(global::EntityStates.UrchinTurret.Weapon.MinigunFire self);
    public delegate void PrefixSignature(global::EntityStates.UrchinTurret.Weapon.MinigunFire self);
}
/// <summary>
/// OnExit follows the same pattern. Registering a hook here does not depend on any hook having been
/// placed on OnEnter, since the classes share nothing.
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
        typeof(global::EntityStates.UrchinTurret.Weapon.MinigunFire).GetMethod("OnExit", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.UrchinTurret.Weapon.MinigunFire", "OnExit");
    public delegate void PostfixSignature(global::EntityStates.UrchinTurret.Weapon.MinigunFire self);
    public delegate void PrefixSignature(global::EntityStates.UrchinTurret.Weapon.MinigunFire self);
}
