/*
 * Lets other code attach MonoDetour prefix, postfix or IL-manipulation hooks to the parameterless
 * FixedUpdate of the gold mega laser state. Each entry point first resolves the target with
 * Target(). It then passes that method, the caller's hook, config and applyByDefault flag to the
 * given manager, or to the default shared manager when none is given. Both callback delegates take
 * only the state instance, matching the empty parameter list of the lookup.
 */
using EntityStates.TitanMonster;
using RoR2;

namespace Mdh.EntityStates.TitanMonster.FireGoldMegaLaser;

internal static class FixedUpdate
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// Casting -1 sets every BindingFlags bit, DeclaredOnly among them, so only a FixedUpdate
    /// declared on this exact type with no parameters matches. A miss throws MissingMethodException
    /// here, so no hook is ever built on a null target.
    /// </summary>
    public static System.Reflection.MethodBase Target() => 
        typeof(global::EntityStates.TitanMonster.FireGoldMegaLaser).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, System.Type.EmptyTypes, null) ?? throw new System.MissingMethodException("EntityStates.TitanMonster.FireGoldMegaLaser", "FixedUpdate");
    public delegate void PostfixSignature(global::EntityStates.TitanMonster.FireGoldMegaLaser self);
    public delegate void PrefixSignature(global::EntityStates.TitanMonster.FireGoldMegaLaser self);
}
