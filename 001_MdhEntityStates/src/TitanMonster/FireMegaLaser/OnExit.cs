/*
 * Gives MonoDetour prefix, postfix and IL-manipulation entry points for the parameterless
 * FireMegaLaser.OnExit. Target looks the method up by reflection on every call and throws
 * MissingMethodException if FireMegaLaser does not declare it. The entry points forward that
 * result, with the caller's hook and options, to a manager.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
namespace Mdh.EntityStates.TitanMonster.FireMegaLaser
{
    static class OnExit
    {
        /// <summary>
        /// When manager is null, the shared DefaultMonoDetourManager.Instance receives the hook.
        /// </summary>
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
            // (BindingFlags)~0 equals -1 with every bit on, which also turns on IgnoreCase, so the
            // name match ignores letter case.
            MethodInfo method = typeof(global::EntityStates.TitanMonster.FireMegaLaser).GetMethod("OnExit", (BindingFlags)~0, Type.DefaultBinder, Array.Empty<Type>(), null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.TitanMonster.FireMegaLaser", "OnExit");
            }
            return method;
        }

        /// <summary>
        /// The delegate receives the FireMegaLaser instance as self and returns nothing.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.TitanMonster.FireMegaLaser self);
        public delegate void PrefixSignature(global::EntityStates.TitanMonster.FireMegaLaser self);
    }
}
