/*
 * Hooks the parameterless FireProjectile method of the Spit state through MonoDetour. Prefix and
 * postfix delegates take the Spit instance as self, and ILHook hands a manipulator the method body
 * to edit. Each call resolves the method anew through Target and uses
 * DefaultMonoDetourManager.Instance when manager is null.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System.Reflection;

namespace Mdh.EntityStates.FlyingVermin.Weapon.Spit
{
    internal static class FireProjectile
    {
        public delegate void PrefixSignature(global::EntityStates.FlyingVermin.Weapon.Spit self);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.FlyingVermin.Weapon.Spit self);
        /// <summary>
        /// Postfix hooks receive the Spit instance after FireProjectile has returned.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// The all-bits flag value finds FireProjectile whether it is public or private, as long as
        /// it has no parameters. When it is absent, the exception names the type and method, so a
        /// failed lookup shows which target broke.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.FlyingVermin.Weapon.Spit)
                .GetMethod("FireProjectile", (BindingFlags)(-1), null, [], null);
            return method ?? throw new MissingMethodException("EntityStates.FlyingVermin.Weapon.Spit", "FireProjectile");
        }
    }
}
