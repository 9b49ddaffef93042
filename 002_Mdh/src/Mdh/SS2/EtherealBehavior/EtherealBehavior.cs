/*
 * Lets other code hook four methods of SS2.EtherealBehavior, with one static class for each
 * method. Each class finds its target with Target(), a reflection lookup by name and exact
 * parameter types. It then passes that MethodBase and the caller's code to a MonoDetour manager,
 * or to the shared default manager when none is given. The delegate types set the shape a hook
 * must have: the EtherealBehavior instance first, then each target argument by ref. Nothing is
 * cached, so every registration runs the lookup again.
 */
using MonoDetour;
using MonoDetour.HookGen;
using System;
using System.Xml.XPath;
using RoR2.UI;
using EntityStates;
using Object = UnityEngine.Object;
using System.Runtime.CompilerServices;
using UnityEngine;
using RoR2;
using SS2;
using static RoR2.CombatDirector;
using Mono.Cecil.Cil;
using SS2.Items;
using RoR2.ContentManagement;

namespace Mdh.SS2.EtherealBehavior
{
    /// <summary>
    /// Targets SpawnShrine, which takes no arguments, so its hooks receive only the instance.
    /// </summary>
    internal static class SpawnShrine
    {
        /// <summary>
        /// Registers a prefix and returns its handle. When applyByDefault is true the hook is live
        /// at once; otherwise it stays unapplied until the caller applies it. A null manager falls
        /// back to DefaultMonoDetourManager.Instance, so callers that pass no manager share one
        /// manager.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }
        /// <summary>
        /// Takes an IL manipulator in place of a typed delegate, so the signature delegates below
        /// play no part here. The manipulator works on the target's instructions directly.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }
        /// <summary>
        /// Every registration method calls this first. A renamed target, or one with changed
        /// parameters, therefore fails at registration and does not leave a hook with nothing to
        /// attach to.
        /// </summary>
        public static System.Reflection.MethodBase Target()
        {
            var t = typeof(global::SS2.EtherealBehavior);
            // Casting ~0 sets every BindingFlags bit. Public, non-public, instance and static
            // methods all match, names compare case-insensitively, and DeclaredOnly limits the
            // search to methods declared on EtherealBehavior itself. The empty type array picks
            // only the parameterless overload; if there is none, the ?? throws
            // MissingMethodException.
            return (t.GetMethod("SpawnShrine", (System.Reflection.BindingFlags)~0, null, global::MonoMod.Utils.ArrayEx.Empty<Type>(), null) ?? throw new MissingMethodException(t.FullName, "SpawnShrine"));
        }
        public delegate void PrefixSignature(global::SS2.EtherealBehavior self);
        public delegate void PostfixSignature(global::SS2.EtherealBehavior self);
    }
}
namespace Mdh.SS2.EtherealBehavior
{
    internal static class SetEtherealsCompleted
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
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
            var t = typeof(global::SS2.EtherealBehavior);
            // The single typeof(int) entry matches only an overload that takes exactly one int.
            return (t.GetMethod("SetEtherealsCompleted", (System.Reflection.BindingFlags)~0, null, new Type[] { typeof(int) }, null) ?? throw new MissingMethodException(t.FullName, "SetEtherealsCompleted"));
        }
        /// <summary>
        /// etherealsCompleted is passed by ref, so a prefix can change the count before the target
        /// body reads it.
        /// </summary>
        public delegate void PrefixSignature(global::SS2.EtherealBehavior self, ref int etherealsCompleted);
        public delegate void PostfixSignature(global::SS2.EtherealBehavior self, ref int etherealsCompleted);
    }
}
namespace Mdh.SS2.EtherealBehavior
{
    /// <summary>
    /// The target is itself a handler that takes an orig delegate and an AmbientLevelDisplay. Hooks
    /// registered here wrap that handler, not AmbientLevelDisplay.Update.
    /// </summary>
    internal static class AmbientLevelDisplay_Update
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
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
            var t = typeof(global::SS2.EtherealBehavior);
            // Both parameter types must match exactly, including the
            // On.RoR2.UI.AmbientLevelDisplay.orig_Update delegate type.
            return (t.GetMethod("AmbientLevelDisplay_Update", (System.Reflection.BindingFlags)~0, null, new Type[] { typeof(On.RoR2.UI.AmbientLevelDisplay.orig_Update), typeof(global::RoR2.UI.AmbientLevelDisplay) }, null) ?? throw new MissingMethodException(t.FullName, "AmbientLevelDisplay_Update"));
        }
        /// <summary>
        /// self is the EtherealBehavior and self1 is the display, named so the two do not clash.
        /// orig is by ref, so a prefix can replace the delegate the handler will go on to call.
        /// </summary>
        public delegate void PrefixSignature(global::SS2.EtherealBehavior self, ref On.RoR2.UI.AmbientLevelDisplay.orig_Update orig, ref global::RoR2.UI.AmbientLevelDisplay self1);
        public delegate void PostfixSignature(global::SS2.EtherealBehavior self, ref On.RoR2.UI.AmbientLevelDisplay.orig_Update orig, ref global::RoR2.UI.AmbientLevelDisplay self1);
    }
}
namespace Mdh.SS2.EtherealBehavior
{
    /// <summary>
    /// The Init delegates take no instance, so hooks on Init receive nothing from the call.
    /// </summary>
    internal static class Init
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager manager = null)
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
            var t = typeof(global::SS2.EtherealBehavior);
            return (t.GetMethod("Init", (System.Reflection.BindingFlags)~0, null, global::MonoMod.Utils.ArrayEx.Empty<Type>(), null) ?? throw new MissingMethodException(t.FullName, "Init"));
        }
        public delegate void PrefixSignature();
        public delegate void PostfixSignature();
    }
}
