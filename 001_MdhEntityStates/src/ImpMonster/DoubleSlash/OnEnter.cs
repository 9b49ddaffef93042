/*
 * Builds MonoDetour hooks for the parameterless OnEnter method of
 * EntityStates.ImpMonster.DoubleSlash. Target repeats its reflection lookup on each call and
 * throws MissingMethodException when OnEnter is absent, so each entry point fails before
 * registering a hook.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.ImpMonster.DoubleSlash;


internal static class OnEnter
{
    public delegate void PrefixSignature(global::EntityStates.ImpMonster.DoubleSlash self);
    public delegate void PostfixSignature(global::EntityStates.ImpMonster.DoubleSlash self);

    /// <summary>
    /// Registers a PrefixDetour, so the hook runs before the original OnEnter; config and
    /// applyByDefault pass straight through.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null,
        bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null,
        bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null,
        bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public static MethodBase Target()
    {
        // Casting -1 sets every BindingFlags bit, so public, non-public, instance and static
        // methods all match; the empty type array requires zero parameters.
        MethodInfo? m = typeof(global::EntityStates.ImpMonster.DoubleSlash).GetMethod("OnEnter", (BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (m is null)
        {
            throw new MissingMethodException("EntityStates.ImpMonster.DoubleSlash", "OnEnter");
        }
        return m;
    }
}
