/*
 * Lets other code hook three methods of SS2.Interactables.LunarGambler: IsAvailable, SpawnTable
 * and Initialize. Each class resolves its method by reflection through Target(), with all binding
 * flags set and exact parameter types. It then gives that method and the caller's delegate or IL
 * manipulator to the manager passed in, or to DefaultMonoDetourManager.Instance. Hook delegates
 * take the LunarGambler instance first and the target's arguments by ref. IsAvailable's postfix
 * also gets the return value.
 */
using RoR2;
using System;
using UnityEngine;
using static RoR2.CombatDirector;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RoR2.ContentManagement;
using MonoDetour;
using MonoDetour.HookGen;

namespace Mdh.SS2.Interactables.LunarGambler
{
    /// <summary>
    /// IsAvailable is the only target in this file that returns a value, so only its postfix shape
    /// differs from its prefix.
    /// </summary>
    internal static class IsAvailable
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
            var t = typeof(global::SS2.Interactables.LunarGambler);
            // The lookup requires exactly one ContentPack parameter; any other parameter list
            // throws MissingMethodException at registration.
            return (t.GetMethod("IsAvailable", (System.Reflection.BindingFlags)~0, null, new Type[] { typeof(global::RoR2.ContentManagement.ContentPack) }, null) ?? throw new MissingMethodException(t.FullName, "IsAvailable"));
        }
        public delegate void PrefixSignature(global::SS2.Interactables.LunarGambler self, ref global::RoR2.ContentManagement.ContentPack contentPack);
        /// <summary>
        /// returnValue is by ref, so a postfix can read the bool the target produced and overwrite
        /// it; the caller of IsAvailable then gets the postfix's value. The prefix has no such
        /// slot.
        /// </summary>
        public delegate void PostfixSignature(global::SS2.Interactables.LunarGambler self, ref global::RoR2.ContentManagement.ContentPack contentPack, ref bool returnValue);
    }
}
namespace Mdh.SS2.Interactables.LunarGambler
{
    /// <summary>
    /// Targets SpawnTable, matched by its single RoR2.Stage parameter.
    /// </summary>
    internal static class SpawnTable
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
            var t = typeof(global::SS2.Interactables.LunarGambler);
            return (t.GetMethod("SpawnTable", (System.Reflection.BindingFlags)~0, null, new Type[] { typeof(global::RoR2.Stage) }, null) ?? throw new MissingMethodException(t.FullName, "SpawnTable"));
        }
        /// <summary>
        /// stage is by ref, so a prefix could hand the target body a different Stage than the
        /// caller passed.
        /// </summary>
        public delegate void PrefixSignature(global::SS2.Interactables.LunarGambler self, ref global::RoR2.Stage stage);
        public delegate void PostfixSignature(global::SS2.Interactables.LunarGambler self, ref global::RoR2.Stage stage);
    }
}
namespace Mdh.SS2.Interactables.LunarGambler
{
    /// <summary>
    /// Targets the parameterless Initialize; the empty type array rules out any overload that takes
    /// arguments.
    /// </summary>
    internal static class Initialize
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
            var t = typeof(global::SS2.Interactables.LunarGambler);
            // DeclaredOnly is among the ~0 flags, so an Initialize inherited from a base type
            // would not be found.
            return (t.GetMethod("Initialize", (System.Reflection.BindingFlags)~0, null, global::MonoMod.Utils.ArrayEx.Empty<Type>(), null) ?? throw new MissingMethodException(t.FullName, "Initialize"));
        }
        public delegate void PrefixSignature(global::SS2.Interactables.LunarGambler self);
        public delegate void PostfixSignature(global::SS2.Interactables.LunarGambler self);
    }
}
