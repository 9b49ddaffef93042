/*
 * Lets other code attach prefix, postfix or IL-editing hooks to the parameterless OnEnter method
 * of the Lemurian Bite entity state. Each of the three hook methods resolves the target through
 * Target() and hands it, with the caller's delegate or manipulator, to the chosen manager. The
 * disable directive silences the compiler's warning about unused events.
 */
#pragma warning disable CS0067

using System;
using EntityStates.LemurianMonster;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using UnityEngine;

namespace Mdh.EntityStates.LemurianMonster.Bite;

internal static class OnEnter
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        // A null manager falls back to the shared default instance, so hooks made without naming a
        // manager all go to that one instance.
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
        // Casting -1 to BindingFlags sets every flag, so the lookup finds OnEnter whether it is
        // public or not and static or instance. The empty type array limits the match to the
        // overload with no parameters.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LemurianMonster.Bite).GetMethod(nameof(global::EntityStates.LemurianMonster.Bite.OnEnter), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LemurianMonster.Bite", nameof(global::EntityStates.LemurianMonster.Bite.OnEnter));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LemurianMonster.Bite self);
    public delegate void PostfixSignature(global::EntityStates.LemurianMonster.Bite self);
}
