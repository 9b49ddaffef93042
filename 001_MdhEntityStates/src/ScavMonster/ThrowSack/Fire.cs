/*
 * Attaches prefix, postfix or IL-manipulation hooks to the parameterless Fire method of the game's
 * ThrowSack state through MonoDetour. Each entry point resolves the target with Target and returns
 * the MonoDetourHook that the manager creates, passing config and applyByDefault through
 * unchanged.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.ScavMonster.ThrowSack
{
    static class Fire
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

        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static MethodBase Target()
        {
            // The lookup uses every binding flag, so static, instance, public and non-public
            // methods all qualify. The method must still be declared directly on ThrowSack and
            // take no parameters.
            MethodInfo method = typeof(global::EntityStates.ScavMonster.ThrowSack).GetMethod("Fire", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                // A failed lookup surfaces as MissingMethodException when the hook is created,
                // before any manager is asked to hook.
                throw new MissingMethodException("EntityStates.ScavMonster.ThrowSack", "Fire");
            }
            return method;
        }

        public delegate void PostfixSignature(global::EntityStates.ScavMonster.ThrowSack self);
        public delegate void PrefixSignature(global::EntityStates.ScavMonster.ThrowSack self);
    }
}
