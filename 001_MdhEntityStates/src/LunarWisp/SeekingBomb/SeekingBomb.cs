/*
 * Exposes hook entry points for four parameterless methods of the Lunar Wisp SeekingBomb state:
 * OnEnter, FixedUpdate, OnExit and FireBomb. Each is wrapped by a static class of the same name.
 * That class's Prefix, Postfix and ILHook look up the target by reflection on demand and pass it,
 * with the caller's delegate, to a MonoDetourManager, defaulting to the shared instance. The
 * classes keep no fields and don't depend on one another, so this code puts no order on their use.
 * A failed lookup throws before anything is registered.
 */
#pragma warning disable CS0067

using System;
using EntityStates.LunarWisp;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using UnityEngine;

namespace Mdh.EntityStates.LunarWisp.SeekingBomb;

/// <summary>
/// Hooks SeekingBomb.OnEnter; like the target, the delegates take the state instance as self and
/// return nothing.
/// </summary>
internal static class OnEnter
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        // A prefix here runs before the body of OnEnter and receives the same instance the
        // original receives.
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
        // A postfix here runs after the body of OnEnter; the hook is applied at once unless
        // applyByDefault is passed as false.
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
        // The -1 binding mask includes the non-public and static flags as well as the public and
        // instance ones, so the lookup ignores the access level of OnEnter.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarWisp.SeekingBomb).GetMethod(nameof(global::EntityStates.LunarWisp.SeekingBomb.OnEnter), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarWisp.SeekingBomb", nameof(global::EntityStates.LunarWisp.SeekingBomb.OnEnter));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LunarWisp.SeekingBomb self);
    public delegate void PostfixSignature(global::EntityStates.LunarWisp.SeekingBomb self);
}

/// <summary>
/// Hooks FixedUpdate; a hook attached here fires on every invocation of that method.
/// </summary>
internal static class FixedUpdate
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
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
        // ILHook passes the manipulator straight through, and it edits the IL of FixedUpdate
        // instead of running beside it.
        return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    
    public static System.Reflection.MethodBase Target()
    {
        // Only a FixedUpdate overload with no parameters matches the empty type array.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarWisp.SeekingBomb).GetMethod(nameof(global::EntityStates.LunarWisp.SeekingBomb.FixedUpdate), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarWisp.SeekingBomb", nameof(global::EntityStates.LunarWisp.SeekingBomb.FixedUpdate));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LunarWisp.SeekingBomb self);
    public delegate void PostfixSignature(global::EntityStates.LunarWisp.SeekingBomb self);
}

/// <summary>
/// Hooks SeekingBomb.OnExit, using the same lookup and registration steps as the other classes
/// here.
/// </summary>
internal static class OnExit
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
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
        // If GetMethod returns null, the check below turns that into a MissingMethodException
        // naming SeekingBomb and OnExit.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarWisp.SeekingBomb).GetMethod(nameof(global::EntityStates.LunarWisp.SeekingBomb.OnExit), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarWisp.SeekingBomb", nameof(global::EntityStates.LunarWisp.SeekingBomb.OnExit));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LunarWisp.SeekingBomb self);
    public delegate void PostfixSignature(global::EntityStates.LunarWisp.SeekingBomb self);
}

/// <summary>
/// Hooks FireBomb. Like the other targets here it takes no arguments, so a prefix cannot change its
/// inputs through the delegate.
/// </summary>
internal static class FireBomb
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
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
        // Target() is resolved again for this call; the results of earlier lookups are not cached.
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
        // Uses the same all-flags, zero-parameter lookup as above. The name comes from nameof, so
        // renaming FireBomb breaks compilation rather than the lookup.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarWisp.SeekingBomb).GetMethod(nameof(global::EntityStates.LunarWisp.SeekingBomb.FireBomb), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarWisp.SeekingBomb", nameof(global::EntityStates.LunarWisp.SeekingBomb.FireBomb));
        }

        return info;
    }

    /// <summary>
    /// Both delegates receive only self, matching the empty parameter list and void return of
    /// FireBomb.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.LunarWisp.SeekingBomb self);
    public delegate void PostfixSignature(global::EntityStates.LunarWisp.SeekingBomb self);
}
