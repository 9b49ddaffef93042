/*
 * Builds MonoDetour hooks on the parameterless OnEnter method of the game's FireEnergyCannon
 * state. Prefix, Postfix and ILHook each pick a manager and pass it the caller's hook and settings
 * along with the method that Target resolves. Target runs again on every such call because nothing
 * stores its result.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.ScavMonster.FireEnergyCannon
{
    static class OnEnter
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            // A null manager falls back to the shared default instance, so every hook made without
            // one lands on that single manager.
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
            // Every BindingFlags bit is set, and that includes DeclaredOnly and IgnoreCase. With
            // the empty type array, only a parameterless overload declared on FireEnergyCannon
            // itself matches, and the name is matched without regard to case.
            MethodInfo method = typeof(global::EntityStates.ScavMonster.FireEnergyCannon).GetMethod("OnEnter", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.ScavMonster.FireEnergyCannon", "OnEnter");
            }
            return method;
        }

        public delegate void PostfixSignature(global::EntityStates.ScavMonster.FireEnergyCannon self);
        public delegate void PrefixSignature(global::EntityStates.ScavMonster.FireEnergyCannon self);
    }
}
