/*
 * Wraps MonoDetour hook creation for the parameterless overload of ThrowSack.FixedUpdate. Prefix
 * and Postfix go through manager.Hook with the matching detour type, while ILHook passes a
 * manipulator instead of a delegate. All three share the null-manager fallback and the Target
 * lookup.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.ScavMonster.ThrowSack
{
    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Takes a manipulator instead of PrefixSignature or PostfixSignature, and calls the
        /// manager's ILHook rather than Hook.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static MethodBase Target()
        {
            // IgnoreCase is among the flags set, so a method whose name differs from FixedUpdate
            // only in letter case would also match.
            MethodInfo method = typeof(global::EntityStates.ScavMonster.ThrowSack).GetMethod("FixedUpdate", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.ScavMonster.ThrowSack", "FixedUpdate");
            }
            return method;
        }

        /// <summary>
        /// Both delegates receive only the ThrowSack instance, which matches a target that takes no
        /// arguments.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.ScavMonster.ThrowSack self);
        public delegate void PrefixSignature(global::EntityStates.ScavMonster.ThrowSack self);
    }
}
