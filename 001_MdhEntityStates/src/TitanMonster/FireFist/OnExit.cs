/*
 * Lets callers attach MonoDetour hooks to the parameterless overload of FireFist.OnExit. Prefix
 * and Postfix forward a typed delegate, and ILHook forwards a manipulator. All three resolve the
 * method through Target on each call and use the shared default manager unless the caller supplies
 * another.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.TitanMonster.FireFist
{
    static class OnExit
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
            // With every flag set, public, non-public, static and instance methods all qualify.
            // The search is limited to FireFist's own declarations, and names are compared without
            // regard to case.
            MethodInfo method = typeof(global::EntityStates.TitanMonster.FireFist).GetMethod("OnExit", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                // Throwing here means no manager call happens for a missing target.
                throw new MissingMethodException("EntityStates.TitanMonster.FireFist", "OnExit");
            }
            return method;
        }

        /// <summary>
        /// The prefix and postfix delegates both take only self.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.TitanMonster.FireFist self);
        public delegate void PrefixSignature(global::EntityStates.TitanMonster.FireFist self);
    }
}
