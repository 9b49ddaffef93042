/*
 * Lets callers attach prefix, postfix or IL-editing hooks to the parameterless OnExit method of
 * the Mini Mushroom SporeGrenade state. The single class resolves the method by reflection each
 * time a hook is requested. It then registers the method with the given manager, or with the
 * default MonoDetourManager when none is passed.
 */
#pragma warning disable CS0067

using System;
using EntityStates.MiniMushroom;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using UnityEngine;

namespace Mdh.EntityStates.MiniMushroom.SporeGrenade;

internal static class OnExit
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        // Prefix detours run before the body of OnExit; the hook is applied at once unless
        // applyByDefault is passed as false.
        return (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(
            Target(),
            hook,
            config,
            applyByDefault);
    }

    public static MonoDetourHook Postfix(
        PostfixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        return (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(
            Target(),
            hook,
            config,
            applyByDefault);
    }

    public static MonoDetourHook ILHook(
        ILManipulationInfo.Manipulator manipulator,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    
    public static System.Reflection.MethodBase Target()
    {
        // Every binding flag is set and no parameter types are given, so a zero-argument OnExit is
        // found whatever its access level. When none exists, the check below throws a
        // MissingMethodException.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.MiniMushroom.SporeGrenade).GetMethod(nameof(global::EntityStates.MiniMushroom.SporeGrenade.OnExit), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.MiniMushroom.SporeGrenade", nameof(global::EntityStates.MiniMushroom.SporeGrenade.OnExit));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.MiniMushroom.SporeGrenade self);
    public delegate void PostfixSignature(global::EntityStates.MiniMushroom.SporeGrenade self);
}
