/*
 * Hook helpers for four methods of the ChirrFriendController component: FixedUpdate, OnEnable,
 * Awake and ItemFilter. Each class resolves its target in Target() and hands it, with the caller's
 * delegate or manipulator, to a MonoDetourManager. The prefix and postfix delegates mirror the
 * target's parameters: the component comes as self and the arguments come by ref. Only ItemFilter
 * adds its bool result, as a ref returnValue on the postfix. These class names repeat ones used in
 * other namespaces of the project, and only the namespace tells them apart.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.HookGen;
using MonoMod.Cil;
using RoR2;
using System;
using System.Reflection;
using UnityEngine;

namespace Mdh.SS2.Components.ChirrFriendController;

/// <summary>
/// FixedUpdate, OnEnable and Awake here are all parameterless and void, so their classes differ
/// only in the name passed to GetMethod.
/// </summary>
static class FixedUpdate
{
    /// <summary>
    /// The config argument lets the caller set hook options. When it is null, it is passed on to
    /// the manager unchanged.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// Postfix hooks run after the target's body has finished.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public delegate void PrefixSignature(global::SS2.Components.ChirrFriendController self);
    public delegate void PostfixSignature(global::SS2.Components.ChirrFriendController self);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::SS2.Components.ChirrFriendController);
        // Because the parameter type array is empty, an overload of FixedUpdate that takes
        // arguments would not be matched.
        var m = t.GetMethod("FixedUpdate", (BindingFlags)(-1), null, [], null);
        if (m is null)
        { throw new MissingMethodException("SS2.Components.ChirrFriendController", "FixedUpdate"); }
        return m;
    }
}
static class OnEnable
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public delegate void PrefixSignature(global::SS2.Components.ChirrFriendController self);
    public delegate void PostfixSignature(global::SS2.Components.ChirrFriendController self);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::SS2.Components.ChirrFriendController);
        // If no parameterless OnEnable exists on the component, m stays null and the exception
        // below is thrown.
        var m = t.GetMethod("OnEnable", (BindingFlags)(-1), null, [], null);
        if (m is null)
        { throw new MissingMethodException("SS2.Components.ChirrFriendController", "OnEnable"); }
        return m;
    }
}
static class Awake
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    public delegate void PrefixSignature(global::SS2.Components.ChirrFriendController self);
    public delegate void PostfixSignature(global::SS2.Components.ChirrFriendController self);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::SS2.Components.ChirrFriendController);
        var m = t.GetMethod("Awake", (BindingFlags)(-1), null, [], null);
        if (m is null)
        { throw new MissingMethodException("SS2.Components.ChirrFriendController", "Awake"); }
        return m;
    }
}
/// <summary>
/// ItemFilter is the only target in this namespace that has a parameter, so its lookup and
/// signatures carry an ItemIndex.
/// </summary>
static class ItemFilter
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

    /// <summary>
    /// itemIndex is passed by ref, so a prefix can change the index that the original method then
    /// sees.
    /// </summary>
    public delegate void PrefixSignature(global::SS2.Components.ChirrFriendController self, ref global::RoR2.ItemIndex itemIndex);
    /// <summary>
    /// The postfix receives itemIndex as it stood after any prefix changes, plus the bool result.
    /// Writing returnValue changes what ItemFilter's caller receives.
    /// </summary>
    public delegate void PostfixSignature(global::SS2.Components.ChirrFriendController self, ref global::RoR2.ItemIndex itemIndex, ref bool returnValue);

    public static System.Reflection.MethodBase Target()
    {
        var t = typeof(global::SS2.Components.ChirrFriendController);
        // Matching on the ItemIndex parameter type selects the single-argument overload. If that
        // parameter type changes, the lookup returns null and the throw below fires.
        var m = t.GetMethod("ItemFilter", (BindingFlags)(-1), null, [typeof(global::RoR2.ItemIndex)], null);
        if (m is null)
        { throw new MissingMethodException("SS2.Components.ChirrFriendController", "ItemFilter"); }
        return m;
    }
}
