/*
 * Helps hook FireFist.OnEnter with MonoDetour. Callers choose a prefix or postfix delegate or an
 * IL manipulator, and may pass a config, an apply-by-default flag and a manager. Each path
 * resolves the method through Target and returns the manager's MonoDetourHook.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.TitanMonster.FireFist
{
    static class OnEnter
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
        /// Shares the null-manager default with the other helpers but calls the manager's ILHook
        /// instead of Hook&lt;T&gt;.
        /// </summary>
        public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null)
        {
            if (manager == null)
                manager = DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static MethodBase Target()
        {
            // Array.Empty<Type>() limits the match to an overload with no parameters. The all-bits
            // flags add DeclaredOnly, so an OnEnter that FireFist only inherits is not returned.
            MethodInfo method = typeof(global::EntityStates.TitanMonster.FireFist).GetMethod("OnEnter", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.TitanMonster.FireFist", "OnEnter");
            }
            return method;
        }

        public delegate void PostfixSignature(global::EntityStates.TitanMonster.FireFist self);
        public delegate void PrefixSignature(global::EntityStates.TitanMonster.FireFist self);
    }
}
