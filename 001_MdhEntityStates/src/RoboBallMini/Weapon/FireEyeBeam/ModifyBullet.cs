/*
 * Hooks FireEyeBeam.ModifyBullet, which takes a BulletAttack, through MonoDetour; Target() finds
 * it by reflection, and Prefix, Postfix or ILHook registers on it through the given or default
 * manager.
 */
using System.Reflection;

#pragma warning disable
namespace Mdh.EntityStates.RoboBallMini.Weapon.FireEyeBeam;

using global::EntityStates.RoboBallMini.Weapon;
using MonoDetour;
using MonoDetour.DetourTypes;

internal static class ModifyBullet
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// The lookup requires exactly one BulletAttack parameter; typeof(FireEyeBeam) reaches the game
    /// type through the using inside this namespace, not the enclosing namespace of the same name.
    /// </summary>
    public static MethodBase Target()
        => typeof(FireEyeBeam).GetMethod(nameof(ModifyBullet), (BindingFlags)(-1), null, new System.Type[] { typeof(global::RoR2.BulletAttack) }, null)
        ?? throw new System.MissingMethodException("EntityStates.RoboBallMini.Weapon.FireEyeBeam", nameof(ModifyBullet));

    /// <summary>
    /// bulletAttack is declared by ref, so a hook receives a reference to the argument variable
    /// rather than its value.
    /// </summary>
    public delegate void PrefixSignature(FireEyeBeam self, ref global::RoR2.BulletAttack bulletAttack);
    public delegate void PostfixSignature(FireEyeBeam self, ref global::RoR2.BulletAttack bulletAttack);
}
