/*
 * Lets other code hook three members of SS2.TradeController: Awake, Start and InitPrefabTEMP. Each
 * class offers prefix, control-flow prefix, postfix and IL registration. Each call runs Target(),
 * which looks up the method by name with all BindingFlags bits set and an empty parameter list. It
 * then hands the method and the hook to the caller's MonoDetourManager, or to
 * DefaultMonoDetourManager.Instance when null is passed. The returned MonoDetourHook is the
 * caller's handle to that one hook.
 */
using System;
using R2API;
using RoR2;
using RoR2.UI;
using UnityEngine;
using Object = UnityEngine.Object;
using SS2.Items;
using MonoDetour;
using MonoDetour.HookGen;

namespace Mdh.SS2.TradeController
{
    /// <summary>
    /// Targets the parameterless Awake declared on TradeController; hooks receive that
    /// TradeController instance.
    /// </summary>
    internal static class Awake
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        /// <summary>
        /// Same PrefixDetour as Prefix, except the hook returns a ReturnFlow that decides whether
        /// Awake's own body still runs.
        /// </summary>
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }
        public static System.Reflection.MethodBase Target()
        {
            var t = typeof(global::SS2.TradeController);
            // All flags are set, so Awake is found whether or not it is public. An empty type
            // array means an Awake that takes parameters would not match.
            return (t.GetMethod("Awake", (System.Reflection.BindingFlags)~0, null, global::MonoMod.Utils.ArrayEx.Empty<Type>(), null) ?? throw new MissingMethodException(t.FullName, "Awake"));
        }
        public delegate void PrefixSignature(global::SS2.TradeController self);
        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.TradeController self);
        public delegate void PostfixSignature(global::SS2.TradeController self);
    }
}
namespace Mdh.SS2.TradeController
{
    /// <summary>
    /// Targets Start with the same lookup and registration rules as Awake. Each class holds its own
    /// hooks; nothing is shared between them beyond the chosen manager.
    /// </summary>
    internal static class Start
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }
        public static System.Reflection.MethodBase Target()
        {
            var t = typeof(global::SS2.TradeController);
            return (t.GetMethod("Start", (System.Reflection.BindingFlags)~0, null, global::MonoMod.Utils.ArrayEx.Empty<Type>(), null) ?? throw new MissingMethodException(t.FullName, "Start"));
        }
        public delegate void PrefixSignature(global::SS2.TradeController self);
        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.TradeController self);
        public delegate void PostfixSignature(global::SS2.TradeController self);
    }
}
namespace Mdh.SS2.TradeController
{
    /// <summary>
    /// Targets InitPrefabTEMP by that exact name; the IgnoreCase bit in ~0 also lets the lookup
    /// match a different casing.
    /// </summary>
    internal static class InitPrefabTEMP
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }
        public static System.Reflection.MethodBase Target()
        {
            var t = typeof(global::SS2.TradeController);
            // A null result from GetMethod turns into MissingMethodException. Registration
            // therefore fails as soon as the method cannot be found.
            return (t.GetMethod("InitPrefabTEMP", (System.Reflection.BindingFlags)~0, null, global::MonoMod.Utils.ArrayEx.Empty<Type>(), null) ?? throw new MissingMethodException(t.FullName, "InitPrefabTEMP"));
        }
        /// <summary>
        /// These delegates take no instance, unlike the Awake and Start ones, so a hook here gets
        /// no TradeController from the call.
        /// </summary>
        public delegate void PrefixSignature();
        /// <summary>
        /// Takes nothing and returns only a ReturnFlow, which decides whether InitPrefabTEMP's body
        /// runs.
        /// </summary>
        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature();
        public delegate void PostfixSignature();
    }
}
