/*
 * Exposes hook entry points for five methods of the Lunar Golem FireTwinShots state: OnEnter,
 * FixedUpdate, Fire, OnExit and FireSingle, each wrapped by a static class of the same name. Every
 * class follows one pattern: Prefix, Postfix and ILHook each call that class's Target() for a
 * fresh reflection lookup. They then pass the result, with the caller's delegate or IL
 * manipulator, to a MonoDetourManager. The classes hold no fields and share no state. Four targets
 * take no arguments; FireSingle takes a string, a Vector3 and a bool, which its delegates expose
 * by reference.
 */
#pragma warning disable CS0067

using System;
using EntityStates.LunarGolem;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using UnityEngine;

namespace Mdh.EntityStates.LunarGolem.FireTwinShots;

/// <summary>
/// Wraps OnEnter of FireTwinShots; the hook delegates receive only the state instance as self,
/// matching the target's empty parameter list.
/// </summary>
internal static class OnEnter
{
    /// <summary>
    /// Registers a prefix detour, which runs before the target's body. With applyByDefault left
    /// true, the manager is asked to apply the hook at once.
    /// </summary>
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

    /// <summary>
    /// Registers a postfix detour, which runs after the target's body; the returned MonoDetourHook
    /// is the caller's handle to that hook.
    /// </summary>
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

    /// <summary>
    /// Instead of wrapping the call, the manipulator rewrites the target's IL instructions
    /// directly, so it can change behaviour in the middle of the method.
    /// </summary>
    public static MonoDetourHook ILHook(
        ILManipulationInfo.Manipulator manipulator,
        MonoDetourConfig? config = null,
        bool applyByDefault = true,
        MonoDetourManager? manager = null)
    {
        return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    }
    
    /// <summary>
    /// Target() does a new reflection lookup on every call, so each registration pays that cost
    /// once. A renamed or removed OnEnter surfaces here as a MissingMethodException rather than as
    /// a hook that never runs.
    /// </summary>
    public static System.Reflection.MethodBase Target()
    {
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarGolem.FireTwinShots).GetMethod(nameof(global::EntityStates.LunarGolem.FireTwinShots.OnEnter), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            // The exception names the type by string and the member through nameof, so the message
            // shows exactly which lookup failed.
            throw new MissingMethodException("EntityStates.LunarGolem.FireTwinShots", nameof(global::EntityStates.LunarGolem.FireTwinShots.OnEnter));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LunarGolem.FireTwinShots self);
    public delegate void PostfixSignature(global::EntityStates.LunarGolem.FireTwinShots self);
}

/// <summary>
/// Same pattern for FixedUpdate; a prefix or postfix attached here runs once for every call of that
/// method.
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
        // As with OnEnter, the empty type array restricts the match to a FixedUpdate overload with
        // no parameters; an overload that takes arguments is not returned.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarGolem.FireTwinShots).GetMethod(nameof(global::EntityStates.LunarGolem.FireTwinShots.FixedUpdate), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarGolem.FireTwinShots", nameof(global::EntityStates.LunarGolem.FireTwinShots.FixedUpdate));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LunarGolem.FireTwinShots self);
    public delegate void PostfixSignature(global::EntityStates.LunarGolem.FireTwinShots self);
}

/// <summary>
/// Hooks Fire, a parameterless method of FireTwinShots. Its delegates carry only self, so a prefix
/// cannot alter any arguments here, unlike with FireSingle.
/// </summary>
internal static class Fire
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
        // The bit pattern -1 covers the public, non-public, instance and static flags together, so
        // the visibility of Fire does not affect the lookup.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarGolem.FireTwinShots).GetMethod(nameof(global::EntityStates.LunarGolem.FireTwinShots.Fire), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarGolem.FireTwinShots", nameof(global::EntityStates.LunarGolem.FireTwinShots.Fire));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LunarGolem.FireTwinShots self);
    public delegate void PostfixSignature(global::EntityStates.LunarGolem.FireTwinShots self);
}

/// <summary>
/// Hooks OnExit; the delegates mirror the target's void return and empty parameter list.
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
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarGolem.FireTwinShots).GetMethod(nameof(global::EntityStates.LunarGolem.FireTwinShots.OnExit), (System.Reflection.BindingFlags)(-1), null, Array.Empty<Type>(), null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarGolem.FireTwinShots", nameof(global::EntityStates.LunarGolem.FireTwinShots.OnExit));
        }

        return info;
    }

    public delegate void PrefixSignature(global::EntityStates.LunarGolem.FireTwinShots self);
    public delegate void PostfixSignature(global::EntityStates.LunarGolem.FireTwinShots self);
}

/// <summary>
/// Hooks FireSingle, the only target in this group that has parameters, which is why its signature
/// delegates differ from the others.
/// </summary>
internal static class FireSingle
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
        // The type array lists string, Vector3 and bool in that order, and GetMethod matches it
        // exactly. A FireSingle overload with different or reordered parameter types is not
        // chosen, and the null check below then throws.
        System.Reflection.MethodInfo info = typeof(global::EntityStates.LunarGolem.FireTwinShots).GetMethod(nameof(global::EntityStates.LunarGolem.FireTwinShots.FireSingle), (System.Reflection.BindingFlags)(-1), null, [
            typeof(string),
    typeof(Vector3),
    typeof(bool)
        ], null);
        if (info is null)
        {
            throw new MissingMethodException("EntityStates.LunarGolem.FireTwinShots", nameof(global::EntityStates.LunarGolem.FireTwinShots.FireSingle));
        }

        return info;
    }

    /// <summary>
    /// Each argument is passed by ref, so a prefix can reassign muzzleName, aimDirection or
    /// flipProjectile before the original body reads them.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.LunarGolem.FireTwinShots self, ref string muzzleName, ref Vector3 aimDirection, ref bool flipProjectile);
    /// <summary>
    /// The postfix receives the same three arguments by reference, in the order the target declares
    /// them.
    /// </summary>
    public delegate void PostfixSignature(global::EntityStates.LunarGolem.FireTwinShots self, ref string muzzleName, ref Vector3 aimDirection, ref bool flipProjectile);
}
