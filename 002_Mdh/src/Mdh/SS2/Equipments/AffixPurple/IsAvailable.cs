/*
 * Lets other code hook the IsAvailable method of SS2.Equipments.AffixPurple through MonoDetour,
 * selecting the overload that takes a single ContentPack. Target() finds that method by reflection
 * each time a hook is registered. The Prefix, ControlFlowPrefix, Postfix or ILHook call then
 * passes it to the given manager or to DefaultMonoDetourManager.Instance.
 */
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using RoR2;
using RoR2.ContentManagement;
using SS2.Items;
using System;

namespace Mdh.SS2.Equipments.AffixPurple;

internal static class IsAvailable
{
    public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) =>
        (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static global::System.Reflection.MethodBase Target()
    {
        global::System.Type type = typeof(global::SS2.Equipments.AffixPurple);
        const global::System.Reflection.BindingFlags flags = (global::System.Reflection.BindingFlags)(-1);
        // The single ContentPack entry picks exactly the one-argument overload; any other
        // parameter list makes GetMethod return null, and the exception below fires.
        global::System.Type[] types = new global::System.Type[] { typeof(global::RoR2.ContentManagement.ContentPack) };
        global::System.Reflection.MethodInfo method = type.GetMethod("IsAvailable", flags, null, types, null);
        if (method == null)
        {
            throw new global::System.MissingMethodException("SS2.Equipments.AffixPurple", "IsAvailable");
        }
        return method;
    }

    /// <summary>
    /// contentPack is passed by ref, so a hook can swap the argument the original method receives.
    /// </summary>
    public delegate void PrefixSignature(global::SS2.Equipments.AffixPurple self, ref global::RoR2.ContentManagement.ContentPack contentPack);
    /// <summary>
    /// returnValue carries the method's bool result. A control-flow prefix can set it when it skips
    /// the original, and a postfix can read or overwrite what the original returned.
    /// </summary>
    public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.Equipments.AffixPurple self, ref global::RoR2.ContentManagement.ContentPack contentPack, ref bool returnValue);
    public delegate void PostfixSignature(global::SS2.Equipments.AffixPurple self, ref global::RoR2.ContentManagement.ContentPack contentPack, ref bool returnValue);
}
