/*
 * Supplies MonoDetour hook entry points for two methods of the game type ImpVoidSpike: the
 * parameterless OnExit, and HandleSlash, which takes two strings. Each nested class finds its
 * target with Target() and forwards hooks to the given manager or to the default one.
 */
using System.Reflection;

#pragma warning disable
namespace Mdh.EnemiesPlus.Content.Imp.ImpVoidSpike;

using global::EnemiesPlus.Content.Imp;
using MonoDetour;
using MonoDetour.DetourTypes;

/// <summary>
/// Uses the same lookup as HandleSlash, but with an empty parameter list.
/// </summary>
internal static class OnExit
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static MethodBase Target()
        => typeof(ImpVoidSpike).GetMethod(nameof(OnExit), (BindingFlags)(-1), null, System.Type.EmptyTypes, null)
        ?? throw new System.MissingMethodException("EnemiesPlus.Content.Imp.ImpVoidSpike", nameof(OnExit));

    public delegate void PrefixSignature(ImpVoidSpike self);
    public delegate void PostfixSignature(ImpVoidSpike self);
}

internal static class HandleSlash
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// The two-string parameter list selects exactly HandleSlash(string, string); a HandleSlash
    /// with other parameters is not matched, and if there is no match, MissingMethodException is
    /// thrown.
    /// </summary>
    public static MethodBase Target()
        => typeof(ImpVoidSpike).GetMethod(nameof(HandleSlash), (BindingFlags)(-1), null, new System.Type[] { typeof(string), typeof(string) }, null)
        ?? throw new System.MissingMethodException("EnemiesPlus.Content.Imp.ImpVoidSpike", nameof(HandleSlash));

    /// <summary>
    /// Both strings come by ref in the order the target declares them, animatorParamName then
    /// muzzleName, so a hook receives references to the argument variables rather than their
    /// values.
    /// </summary>
    public delegate void PrefixSignature(ImpVoidSpike self, ref string animatorParamName, ref string muzzleName);
    public delegate void PostfixSignature(ImpVoidSpike self, ref string animatorParamName, ref string muzzleName);
}
