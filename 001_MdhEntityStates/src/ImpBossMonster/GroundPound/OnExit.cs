/*
 * Builds MonoDetour hooks for the parameterless OnExit method of
 * EntityStates.ImpBossMonster.GroundPound. The three entry points differ only in detour kind (a
 * prefix delegate, a postfix delegate or an IL manipulator), and each registers on the given or
 * default manager.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.ImpBossMonster.GroundPound;


internal static class OnExit
{
    public delegate void PrefixSignature(global::EntityStates.ImpBossMonster.GroundPound self);
    public delegate void PostfixSignature(global::EntityStates.ImpBossMonster.GroundPound self);

    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null,
        bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    /// <summary>
    /// Registers a PostfixDetour, which runs the hook after the original OnExit body.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null,
        bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null,
        bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static MethodBase Target()
    {
        // The -1 cast sets every BindingFlags bit, so non-public and static methods are searched
        // too; the empty type array picks the parameterless overload.
        MethodInfo? m = typeof(global::EntityStates.ImpBossMonster.GroundPound).GetMethod("OnExit", (BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (m is null)
        {
            throw new MissingMethodException("EntityStates.ImpBossMonster.GroundPound", "OnExit");
        }
        return m;
    }
}
