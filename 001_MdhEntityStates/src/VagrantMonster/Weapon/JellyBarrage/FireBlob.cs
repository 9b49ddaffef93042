/*
 * Offers MonoDetour hooks on three methods of the Vagrant jelly barrage state: two are
 * parameterless, and FireBlob takes a Ray and two floats. The shape matches the other hook
 * classes. Target() resolves the method by name and parameter types, and Prefix, Postfix and
 * ILHook forward it to the given or default manager. The UnityEngine import supplies Ray for
 * FireBlob's lookup and delegates.
 */
using EntityStates.VagrantMonster.Weapon;
using RoR2;
using UnityEngine;

namespace Mdh.EntityStates.VagrantMonster.Weapon.JellyBarrage;

/// <summary>
/// OnEnter and FixedUpdate below use the empty parameter list and callbacks that take only the
/// state as self.
/// </summary>
internal static class OnEnter
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// GetMethod returns null when JellyBarrage does not declare OnEnter itself, since DeclaredOnly
    /// is among the set flags. That null becomes a MissingMethodException.
    /// </summary>
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.VagrantMonster.Weapon.JellyBarrage).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.VagrantMonster.Weapon.JellyBarrage", "OnEnter");
    public delegate void PostfixSignature(global::EntityStates.VagrantMonster.Weapon.JellyBarrage self);
    public delegate void PrefixSignature(global::EntityStates.VagrantMonster.Weapon.JellyBarrage self);
}
internal static class FixedUpdate
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.VagrantMonster.Weapon.JellyBarrage).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.VagrantMonster.Weapon.JellyBarrage", "FixedUpdate");
    public delegate void PostfixSignature(global::EntityStates.VagrantMonster.Weapon.JellyBarrage self);
    public delegate void PrefixSignature(global::EntityStates.VagrantMonster.Weapon.JellyBarrage self);
}
/// <summary>
/// FireBlob is the one target here with parameters, so its Target() passes an explicit type array
/// and its delegates carry matching ref parameters.
/// </summary>
internal static class FireBlob
{
    /// <summary>
    /// Registration works as in the other classes. The PrefixSignature passed here must have the
    /// three ref parameters after self.
    /// </summary>
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// The collection expression builds the Type[] of Ray, float, float, which GetMethod needs to
    /// pick this exact overload. Changing the order or the types yields null and thus
    /// MissingMethodException.
    /// </summary>
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.VagrantMonster.Weapon.JellyBarrage).GetMethod("FireBlob", (System.Reflection.BindingFlags)(-1), null, [typeof(Ray), typeof(float), typeof(float)], null) ?? throw new System.MissingMethodException("EntityStates.VagrantMonster.Weapon.JellyBarrage", "FireBlob");
    /// <summary>
    /// Parameters follow the lookup order Ray, float, float and are declared ref, so a callback
    /// receives them by reference and can assign to them.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.VagrantMonster.Weapon.JellyBarrage self, ref Ray projectileRay, ref float bonusPitch, ref float bonusYaw);
    /// <summary>
    /// The prefix delegate mirrors the postfix one. If FireBlob's parameters change, both delegates
    /// and the type array in Target() must change together.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.VagrantMonster.Weapon.JellyBarrage self, ref Ray projectileRay, ref float bonusPitch, ref float bonusYaw);
}
