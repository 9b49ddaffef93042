/*
 * Exposes hook entry points for four methods of the Lunar Wisp FireLunarGuns state: OnEnter,
 * FixedUpdate, OnFireAuthority and OnExit, with one static class per method. Each class's Prefix,
 * Postfix and ILHook resolve the method through Target() at call time. They register it with the
 * given manager, or with the default MonoDetourManager when none is passed. All four targets take
 * no parameters, so every delegate here receives just the state instance as self. The classes
 * share no fields, and none of them calls another.
 */
#pragma warning disable CS0067

using System;
using EntityStates.LunarWisp;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using UnityEngine;

namespace Mdh.EntityStates.LunarWisp.FireLunarGuns;

/// <summary>
/// Hooks FireLunarGuns.OnEnter; passing a different manager keeps these hooks apart from those
/// registered on the default instance.
/// </summary>
internal static class OnEnter
{
    public static MonoDetourHook Prefix(
        PrefixSignature hook,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        // Prefix detours run ahead of the target's body; config, even when null, is forwarded to
        // the manager as given.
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
        // Target() is called again here, so a Prefix and a Postfix on the same method each do
        // their own lookup.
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
        // The manipulator gets IL-level access to OnEnter; passing applyByDefault as false lets
        // the caller create the hook without applying it yet.
        return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    
    public static System.Reflection.MethodBase Target()
    {
        // The -1 flag mask lets GetMethod see non-public members, so OnEnter is found whatever its
        // access level.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarWisp.FireLunarGuns).GetMethod(nameof(global::EntityStates.LunarWisp.FireLunarGuns.OnEnter), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            // Because Target() is evaluated as an argument, this throw makes Prefix, Postfix and
            // ILHook fail before any manager call when the method can't be resolved.
            throw new MissingMethodException("EntityStates.LunarWisp.FireLunarGuns", nameof(global::EntityStates.LunarWisp.FireLunarGuns.OnEnter));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LunarWisp.FireLunarGuns self);
    public delegate void PostfixSignature(global::EntityStates.LunarWisp.FireLunarGuns self);
}

/// <summary>
/// Hooks FireLunarGuns.FixedUpdate; any hook attached here runs each time that method is invoked.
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
        return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    
    public static System.Reflection.MethodBase Target()
    {
        // The empty Type array restricts matching to the zero-parameter FixedUpdate overload.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarWisp.FireLunarGuns).GetMethod(nameof(global::EntityStates.LunarWisp.FireLunarGuns.FixedUpdate), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarWisp.FireLunarGuns", nameof(global::EntityStates.LunarWisp.FireLunarGuns.FixedUpdate));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LunarWisp.FireLunarGuns self);
    public delegate void PostfixSignature(global::EntityStates.LunarWisp.FireLunarGuns self);
}

/// <summary>
/// Hooks OnFireAuthority, a parameterless method, so its delegates carry only self.
/// </summary>
internal static class OnFireAuthority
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
        // An IL manipulator here edits the instruction stream of OnFireAuthority directly rather
        // than wrapping the call from outside.
        return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    
    public static System.Reflection.MethodBase Target()
    {
        // Uses the same lookup pattern, with all binding flags and no parameters; a null result
        // leads to the MissingMethodException below.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarWisp.FireLunarGuns).GetMethod(nameof(global::EntityStates.LunarWisp.FireLunarGuns.OnFireAuthority), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarWisp.FireLunarGuns", nameof(global::EntityStates.LunarWisp.FireLunarGuns.OnFireAuthority));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LunarWisp.FireLunarGuns self);
    public delegate void PostfixSignature(global::EntityStates.LunarWisp.FireLunarGuns self);
}

/// <summary>
/// Hooks OnExit of FireLunarGuns, the last of the four targets in this group.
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
        // The lookup covers every visibility and both static and instance members; only the
        // zero-argument OnExit overload can match.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarWisp.FireLunarGuns).GetMethod(nameof(global::EntityStates.LunarWisp.FireLunarGuns.OnExit), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarWisp.FireLunarGuns", nameof(global::EntityStates.LunarWisp.FireLunarGuns.OnExit));
        }

        return info;
    }

    /// <summary>
    /// Prefix and postfix delegates share one shape because the target takes no arguments and
    /// returns nothing.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.LunarWisp.FireLunarGuns self);
    public delegate void PostfixSignature(global::EntityStates.LunarWisp.FireLunarGuns self);
}
