/*
 * Attaches MonoDetour prefix, postfix or IL hooks to the parameterless FixedUpdate of the
 * ArtilleryStrike state. Every helper looks up that method through Target() and passes it, with
 * the caller's delegate, config and apply flag, to a manager.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;

namespace Mdh.EntityStates.SolusAmalgamator.ArtilleryStrike
{
    internal static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // Without an explicit manager, the shared default instance owns the hook.
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook,  MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// The manipulator rewrites the target's IL in place rather than running before or after
        /// it.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public delegate void PrefixSignature(global::EntityStates.SolusAmalgamator.ArtilleryStrike self);
        public delegate void PostfixSignature(global::EntityStates.SolusAmalgamator.ArtilleryStrike self);
        /// <summary>
        /// The empty type array matches only an overload with no parameters. The all-bits
        /// BindingFlags also admit non-public and static members, and a failed lookup throws.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusAmalgamator.ArtilleryStrike).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)~0, null, new Type[] { }, null) ?? throw new MissingMethodException("EntityStates.SolusAmalgamator.ArtilleryStrike", "FixedUpdate");
    }
}
