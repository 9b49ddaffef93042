/*
 * Provides hook entry points for four methods of the game's Calldown entity state: OnEnter,
 * FixedUpdate, FireProjectile and OnExit. Each nested class resolves its method through Target,
 * then passes it to a MonoDetourManager as a prefix, a postfix or an IL manipulation.
 * FireProjectile is the only target with a parameter. Its lookup matches one Vector3 argument, and
 * its delegates receive that argument by reference. The other three take only the state instance.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using UnityEngine;
using BepInEx.Bootstrap;
using EntityStates.VultureHunter.Weapon;
using EntityStates;
using RoR2.Orbs;
using RoR2.Projectile;
using Object = UnityEngine.Object;

namespace Mdh.EntityStates.VultureHunter.Weapon.Calldown
{
    /// <summary>
    /// Covers the state's parameterless OnEnter. Hooks receive only the Calldown instance.
    /// </summary>
    internal static class OnEnter
    {
        /// <summary>
        /// Uses DefaultMonoDetourManager.Instance when manager is null, and passes config and
        /// applyByDefault unchanged to the manager's Hook call.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Every BindingFlags bit is set, so the search includes non-public and static members,
        /// ignores case, and leaves out inherited ones because of DeclaredOnly. The empty type
        /// array requires no parameters, and a failed lookup throws MissingMethodException.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.VultureHunter.Weapon.Calldown).GetMethod("OnEnter", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.VultureHunter.Weapon.Calldown", "OnEnter");
        public delegate void PostfixSignature(global::EntityStates.VultureHunter.Weapon.Calldown self);
        public delegate void PrefixSignature(global::EntityStates.VultureHunter.Weapon.Calldown self);
    }
}
namespace Mdh.EntityStates.VultureHunter.Weapon.Calldown
{
    internal static class FixedUpdate
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Resolves FixedUpdate in the same way. The reflection runs again on each helper call,
        /// because nothing is cached.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.VultureHunter.Weapon.Calldown).GetMethod("FixedUpdate", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.VultureHunter.Weapon.Calldown", "FixedUpdate");
        public delegate void PostfixSignature(global::EntityStates.VultureHunter.Weapon.Calldown self);
        public delegate void PrefixSignature(global::EntityStates.VultureHunter.Weapon.Calldown self);
    }
}
namespace Mdh.EntityStates.VultureHunter.Weapon.Calldown
{
    /// <summary>
    /// Unlike the other targets, FireProjectile takes an argument, so its delegates carry a
    /// position alongside the state instance.
    /// </summary>
    internal static class FireProjectile
    {
        /// <summary>
        /// The prefix delegate is registered in the same way as the parameterless hooks. Only the
        /// delegate shape differs.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// The type array containing typeof(Vector3) selects the FireProjectile overload that takes
        /// exactly one Vector3. An overload with any other parameter list is not matched, and the
        /// result is MissingMethodException.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.VultureHunter.Weapon.Calldown).GetMethod("FireProjectile", (BindingFlags)(-1), null, new Type[] { typeof(Vector3) }, null) ??
               throw new MissingMethodException("EntityStates.VultureHunter.Weapon.Calldown", "FireProjectile");
        /// <summary>
        /// Position is passed by ref, so a hook works on the method's argument itself rather than
        /// on a copy.
        /// </summary>
        public delegate void PostfixSignature(global::EntityStates.VultureHunter.Weapon.Calldown self, ref Vector3 position);
        /// <summary>
        /// Because position is a ref parameter, a prefix can reassign it before FireProjectile
        /// runs.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.VultureHunter.Weapon.Calldown self, ref Vector3 position);
    }
}
namespace Mdh.EntityStates.VultureHunter.Weapon.Calldown
{
    internal static class OnExit
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = default, bool applyByDefault = true, MonoDetourManager manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        /// <summary>
        /// Requires Calldown itself to declare a parameterless OnExit, and otherwise throws
        /// MissingMethodException naming the class and the method.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::EntityStates.VultureHunter.Weapon.Calldown).GetMethod("OnExit", (BindingFlags)(-1), null, Type.EmptyTypes, null) ??
               throw new MissingMethodException("EntityStates.VultureHunter.Weapon.Calldown", "OnExit");
        public delegate void PostfixSignature(global::EntityStates.VultureHunter.Weapon.Calldown self);
        public delegate void PrefixSignature(global::EntityStates.VultureHunter.Weapon.Calldown self);
    }
}
