/*
 * Hooks the parameterless OnEnter method of the FaceSlam state class through MonoDetour. Prefix
 * and Postfix attach delegates that receive the state instance, and ILHook lets a manipulator
 * rewrite the method body. All three look the method up through Target and register with the given
 * manager, or with the default manager when none is passed.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System.Reflection;

namespace Mdh.EntityStates.ClayGrenadier.FaceSlam
{
    internal static class OnEnter
    {
        public delegate void PrefixSignature(global::EntityStates.ClayGrenadier.FaceSlam self);
        /// <summary>
        /// The hook runs before OnEnter. The config and applyByDefault arguments go to the manager
        /// unchanged.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.ClayGrenadier.FaceSlam self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// Casting -1 to BindingFlags sets every flag, so public and non-public members both match.
        /// The empty type array picks only the overload that takes no parameters. If no such method
        /// exists, this throws MissingMethodException, so Prefix, Postfix and ILHook all fail the
        /// same way.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.ClayGrenadier.FaceSlam)
                .GetMethod("OnEnter", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.ClayGrenadier.FaceSlam", "OnEnter");
        }
    }
}
