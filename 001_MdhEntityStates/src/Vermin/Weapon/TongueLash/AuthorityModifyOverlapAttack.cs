/*
 * Hooks TongueLash.AuthorityModifyOverlapAttack, which takes an OverlapAttack, through MonoDetour;
 * each registration resolves the method with Target() and goes to the supplied manager or the
 * default one.
 */
using System.Reflection;

#pragma warning disable
namespace Mdh.EntityStates.Vermin.Weapon.TongueLash;

using global::EntityStates.Vermin.Weapon;
using MonoDetour;
using MonoDetour.DetourTypes;

internal static class AuthorityModifyOverlapAttack
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// Only an overload with a single OverlapAttack parameter matches, whatever its visibility;
    /// otherwise MissingMethodException is thrown, naming the type and method.
    /// </summary>
    public static MethodBase Target()
        => typeof(TongueLash).GetMethod(nameof(AuthorityModifyOverlapAttack), (BindingFlags)(-1), null, new System.Type[] { typeof(global::RoR2.OverlapAttack) }, null)
        ?? throw new System.MissingMethodException("EntityStates.Vermin.Weapon.TongueLash", nameof(AuthorityModifyOverlapAttack));

    /// <summary>
    /// The hook receives the TongueLash instance and then a reference to the overlapAttack
    /// argument, in the target's parameter order.
    /// </summary>
    public delegate void PrefixSignature(TongueLash self, ref global::RoR2.OverlapAttack overlapAttack);
    public delegate void PostfixSignature(TongueLash self, ref global::RoR2.OverlapAttack overlapAttack);
}
