/*
 * Supplies prefix, postfix and IL-manipulation hooks for the game's FireFist.FixedUpdate via
 * MonoDetour. No state is kept. Each call looks up the parameterless FixedUpdate with Target, uses
 * DefaultMonoDetourManager.Instance when the manager argument is null, and returns what the
 * manager creates.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.TitanMonster.FireFist
{
    static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            // PrefixDetour selects the before-call hook kind; the same Target result feeds the
            // PostfixDetour call below.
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
            MethodInfo method = typeof(global::EntityStates.TitanMonster.FireFist).GetMethod("FixedUpdate", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                // The exception carries the game's type name and method name, so a failed lookup
                // reports what was searched for.
                throw new MissingMethodException("EntityStates.TitanMonster.FireFist", "FixedUpdate");
            }
            return method;
        }

        /// <summary>
        /// self is the FireFist instance, and there are no other arguments because the target takes
        /// none.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.TitanMonster.FireFist self);
        public delegate void PrefixSignature(global::EntityStates.TitanMonster.FireFist self);
    }
}
