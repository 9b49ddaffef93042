/*
 * Builds MonoDetour hooks for HandleSlash on EntityStates.ImpMonster.DoubleSlash, an instance
 * method taking three strings. Target selects it by that exact parameter list, and the Prefix and
 * Postfix delegates mirror the list with the strings passed by ref after the instance.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.ImpMonster.DoubleSlash;


internal static class HandleSlash
{
    /// <summary>
    /// With animatorParamName, muzzleName and hitBoxGroupName passed by ref, a prefix can
    /// substitute the strings the original body will use.
    /// </summary>
    public delegate void PrefixSignature(global::EntityStates.ImpMonster.DoubleSlash self, ref string animatorParamName, ref string muzzleName, ref string hitBoxGroupName);
    public delegate void PostfixSignature(global::EntityStates.ImpMonster.DoubleSlash self, ref string animatorParamName, ref string muzzleName, ref string hitBoxGroupName);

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
        // The three string types must match the target's parameters in count and type; any change
        // makes GetMethod return null and triggers the throw below. The -1 cast sets every
        // BindingFlags bit, so non-public methods are found too.
        MethodInfo? m = typeof(global::EntityStates.ImpMonster.DoubleSlash).GetMethod("HandleSlash", (BindingFlags)(-1), null, new Type[3]{typeof(string), typeof(string), typeof(string)}, null);
        if (m is null)
        {
            throw new MissingMethodException("EntityStates.ImpMonster.DoubleSlash", "HandleSlash");
        }
        return m;
    }
}
