/*
 * Lets other code hook three methods of SS2.Items.ErraticGadget: Initialize and two orb-arrival
 * handlers. Each class adds a ControlFlowPrefix next to the usual Prefix, Postfix and ILHook.
 * Every registration call first runs Target(), a reflection lookup over all binding flags with
 * exact parameter types. It then passes the result and the hook to the given manager, or to
 * DefaultMonoDetourManager.Instance when none is given. Both prefix forms register as a
 * PrefixDetour and differ only in the delegate type they accept.
 */
using MonoDetour;
using MonoDetour.HookGen;
using R2API;
using RoR2;
using System;
using UnityEngine;
using SS2.Items;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using static RoR2.Orbs.LightningStrikeOrb;

namespace Mdh.SS2.Items.ErraticGadget
{
    internal static class Initialize
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        /// <summary>
        /// Registers the same PrefixDetour as Prefix, but the hook returns
        /// MonoDetour.DetourTypes.ReturnFlow. That result tells MonoDetour whether the target's own
        /// body should still run after the hook.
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
            var t = typeof(global::SS2.Items.ErraticGadget);
            // The empty type array matches only the parameterless Initialize; a missing match
            // throws MissingMethodException with the type's full name.
            return (t.GetMethod("Initialize", (System.Reflection.BindingFlags)~0, null, global::MonoMod.Utils.ArrayEx.Empty<Type>(), null) ?? throw new MissingMethodException(t.FullName, "Initialize"));
        }
        public delegate void PrefixSignature(global::SS2.Items.ErraticGadget self);
        /// <summary>
        /// Same input as PrefixSignature. The only change is the ReturnFlow result that
        /// ControlFlowPrefix relies on.
        /// </summary>
        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.Items.ErraticGadget self);
        public delegate void PostfixSignature(global::SS2.Items.ErraticGadget self);
    }
}
namespace Mdh.SS2.Items.ErraticGadget
{
    /// <summary>
    /// The target is a handler that takes an On.RoR2.Orbs.LightningOrb.orig_OnArrival delegate and
    /// the arriving LightningOrb, so these hooks wrap the handler and not LightningOrb.OnArrival
    /// itself.
    /// </summary>
    internal static class LightningOrb_OnArrival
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
            var t = typeof(global::SS2.Items.ErraticGadget);
            // Both types must match in order, delegate first and orb second; swapping them or
            // changing either type makes the lookup fail.
            return (t.GetMethod("LightningOrb_OnArrival", (System.Reflection.BindingFlags)~0, null, new Type[] { typeof(On.RoR2.Orbs.LightningOrb.orig_OnArrival), typeof(global::RoR2.Orbs.LightningOrb) }, null) ?? throw new MissingMethodException(t.FullName, "LightningOrb_OnArrival"));
        }
        public delegate void PrefixSignature(global::SS2.Items.ErraticGadget self, ref On.RoR2.Orbs.LightningOrb.orig_OnArrival orig, ref global::RoR2.Orbs.LightningOrb self1);
        /// <summary>
        /// A control-flow prefix sees orig and the orb by ref. It can replace either one before the
        /// handler runs, or use its ReturnFlow to stop the handler's body from running at all.
        /// </summary>
        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.Items.ErraticGadget self, ref On.RoR2.Orbs.LightningOrb.orig_OnArrival orig, ref global::RoR2.Orbs.LightningOrb self1);
        public delegate void PostfixSignature(global::SS2.Items.ErraticGadget self, ref On.RoR2.Orbs.LightningOrb.orig_OnArrival orig, ref global::RoR2.Orbs.LightningOrb self1);
    }
}
namespace Mdh.SS2.Items.ErraticGadget
{
    /// <summary>
    /// Same handler shape as LightningOrb_OnArrival, but for LightningStrikeOrb and its own
    /// orig_OnArrival delegate type.
    /// </summary>
    internal static class LightningStrikeOrb_OnArrival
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
            var t = typeof(global::SS2.Items.ErraticGadget);
            // The On.RoR2.Orbs.LightningStrikeOrb.orig_OnArrival type is part of the match, so a
            // LightningOrb delegate here would not resolve.
            return (t.GetMethod("LightningStrikeOrb_OnArrival", (System.Reflection.BindingFlags)~0, null, new Type[] { typeof(On.RoR2.Orbs.LightningStrikeOrb.orig_OnArrival), typeof(global::RoR2.Orbs.LightningStrikeOrb) }, null) ?? throw new MissingMethodException(t.FullName, "LightningStrikeOrb_OnArrival"));
        }
        /// <summary>
        /// self is the ErraticGadget and self1 the strike orb. The second name keeps it apart from
        /// self.
        /// </summary>
        public delegate void PrefixSignature(global::SS2.Items.ErraticGadget self, ref On.RoR2.Orbs.LightningStrikeOrb.orig_OnArrival orig, ref global::RoR2.Orbs.LightningStrikeOrb self1);
        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(global::SS2.Items.ErraticGadget self, ref On.RoR2.Orbs.LightningStrikeOrb.orig_OnArrival orig, ref global::RoR2.Orbs.LightningStrikeOrb self1);
        public delegate void PostfixSignature(global::SS2.Items.ErraticGadget self, ref On.RoR2.Orbs.LightningStrikeOrb.orig_OnArrival orig, ref global::RoR2.Orbs.LightningStrikeOrb self1);
    }
}
