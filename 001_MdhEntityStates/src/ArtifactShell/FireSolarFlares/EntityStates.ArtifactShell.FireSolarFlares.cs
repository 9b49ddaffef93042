/*
 * Provides hook entry points for two parameterless methods of the game's FireSolarFlares entity
 * state: OnEnter and FixedUpdate. Each nested static class pairs a Target lookup with Prefix,
 * Postfix and ILHook helpers. Every helper resolves the method through Target and passes it to a
 * MonoDetourManager, so a caller supplies only the hook body. The delegate types fix the shape a
 * hook must have: a single parameter that receives the state instance.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;
using BepInEx.Bootstrap;
using EntityStates.ArtifactShell;
using EntityStates;
using RoR2;
using Object = UnityEngine.Object;

namespace Mdh.EntityStates.ArtifactShell.FireSolarFlares
{
    internal static class OnEnter
    {
        /// <summary>
        /// Uses the given manager, or the shared default instance when manager is null. Config and
        /// applyByDefault are passed on unchanged, and the returned MonoDetourHook is the handle
        /// for this one registration.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        /// <summary>
        /// Unlike Prefix and Postfix, this takes a manipulator that rewrites the target's IL
        /// instead of a delegate that matches the method's signature.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Casting -1 to BindingFlags sets every flag. The search therefore covers public,
        /// non-public, instance and static members, matches the name ignoring case, and, through
        /// DeclaredOnly, skips methods that are only inherited. Type.EmptyTypes picks the overload
        /// with no parameters. A failed lookup throws MissingMethodException instead of returning
        /// null.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ArtifactShell.FireSolarFlares).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.ArtifactShell.FireSolarFlares", "OnEnter");
        public delegate void PostfixSignature(global::EntityStates.ArtifactShell.FireSolarFlares self);
        public delegate void PrefixSignature(global::EntityStates.ArtifactShell.FireSolarFlares self);
    }
}
namespace Mdh.EntityStates.ArtifactShell.FireSolarFlares
{
    internal static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Runs again on every Prefix, Postfix or ILHook call, so a missing FixedUpdate throws when
        /// a hook is registered.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.ArtifactShell.FireSolarFlares).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.ArtifactShell.FireSolarFlares", "FixedUpdate");
        public delegate void PostfixSignature(global::EntityStates.ArtifactShell.FireSolarFlares self);
        public delegate void PrefixSignature(global::EntityStates.ArtifactShell.FireSolarFlares self);
    }
}
