/*
 * Resolves ThrowSack.OnEnter by reflection and lets callers hook it through MonoDetour. A caller
 * supplies a delegate or an IL manipulator, and optionally a config, an apply flag and a manager.
 * The helper fills in the default manager when none is given and returns the hook object that the
 * manager produces.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.ScavMonster.ThrowSack
{
    static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// Follows the same path as Prefix, with PostfixDetour as the detour type.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static MethodBase Target()
        {
            // DeclaredOnly is among the flags set, so if ThrowSack only inherits OnEnter, the
            // lookup finds nothing and Target throws.
            MethodInfo method = typeof(global::EntityStates.ScavMonster.ThrowSack).GetMethod("OnEnter", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.ScavMonster.ThrowSack", "OnEnter");
            }
            return method;
        }

        public delegate void PostfixSignature(global::EntityStates.ScavMonster.ThrowSack self);
        public delegate void PrefixSignature(global::EntityStates.ScavMonster.ThrowSack self);
    }
}
