/*
 * Hooks the parameterless OnEnter method of the Spit state class through MonoDetour, as a prefix,
 * a postfix or an IL manipulation. Every entry point passes the method found by Target to the
 * chosen manager, falling back to the default manager when none is supplied. The returned
 * MonoDetourHook is whatever the manager produced.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System.Reflection;

namespace Mdh.EntityStates.FlyingVermin.Weapon.Spit
{
    internal static class OnEnter
    {
        /// <summary>
        /// The delegate carries only the Spit instance, matching an instance OnEnter that takes no
        /// arguments.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.FlyingVermin.Weapon.Spit self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.FlyingVermin.Weapon.Spit self);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        /// <summary>
        /// The manipulator edits the IL of OnEnter itself rather than running alongside it.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// The empty type array excludes overloads with parameters. A missing method raises
        /// MissingMethodException instead of returning null.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.FlyingVermin.Weapon.Spit)
                .GetMethod("OnEnter", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.FlyingVermin.Weapon.Spit", "OnEnter");
        }
    }
}
