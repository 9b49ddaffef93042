/*
 * Hooks FireFist.PlaceSingleDelayBlast(Vector3, float) through MonoDetour. Target selects that
 * exact overload by its two parameter types. Prefix, Postfix and ILHook pass it with the caller's
 * hook to a manager, defaulting to the shared instance, and the delegate shapes follow the
 * target's parameters in order.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.HookGen;
using UnityEngine;
using EntityStates.TitanMonster;
namespace Mdh.EntityStates.TitanMonster.FireFist
{
    static class PlaceSingleDelayBlast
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
            // The two types select an overload taking a Vector3 and then a float. ExactBinding,
            // set along with every other flag, keeps the default binder from accepting parameter
            // types that are merely convertible. An overload with the parameters in another order
            // or count is not matched.
            MethodInfo method = typeof(global::EntityStates.TitanMonster.FireFist).GetMethod("PlaceSingleDelayBlast", (BindingFlags)~0, Type.DefaultBinder, new Type[]
            {
                typeof(Vector3),
                typeof(Single)
            }, null);
            if (method is null)
            {
                throw new MissingMethodException("EntityStates.TitanMonster.FireFist", "PlaceSingleDelayBlast");
            }
            return method;
        }

        /// <summary>
        /// position and delay are declared ref and follow the FireFist instance in the target's
        /// order, so a handler receives them by reference rather than as copies.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.TitanMonster.FireFist self, ref Vector3 position, ref Single delay);
        public delegate void PrefixSignature(global::EntityStates.TitanMonster.FireFist self, ref Vector3 position, ref Single delay);
    }
}
