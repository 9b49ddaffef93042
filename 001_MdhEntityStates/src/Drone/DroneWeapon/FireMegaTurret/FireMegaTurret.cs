/*
 * Makes four methods of the game's FireMegaTurret drone weapon state hookable: OnEnter,
 * FixedUpdate, OnExit and FireBullet. FireBullet is matched as the overload that takes one string.
 * Each nested static class pairs a reflection lookup in Target() with Prefix, Postfix and ILHook
 * helpers. These hand the method and the caller's delegate to a MonoDetour manager, or to the
 * shared default one when no manager is passed. Lookups happen on each registration and throw
 * MissingMethodException if the type does not declare the method with the expected parameters. For
 * FireBullet, the hook delegates carry the string argument by reference after the instance.
 */
using System;
using System.Reflection;
using EntityStates;
using UnityEngine;
using EntityStates.Drone;
using RoR2;
using EntityStates.Drone.DroneWeapon;
using RoR2.Projectile;


namespace Mdh.EntityStates.Drone.DroneWeapon.FireMegaTurret {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Usage follows the pattern FireMegaTurret.OnEnter.Prefix(hook). The returned MonoDetourHook
	/// is the caller's handle to that one registration.
	/// </summary>
	internal static class OnEnter {
		/// <summary>
		/// Only manager receives a default. config may stay null and is passed through as is, along
		/// with applyByDefault.
		/// </summary>
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// global:: avoids the enclosing Mdh.EntityStates namespace capturing the name.
			// DeclaredOnly and the empty type array restrict the match to a parameterless OnEnter
			// declared on FireMegaTurret itself, in any letter case.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.Drone.DroneWeapon.FireMegaTurret).GetMethod("OnEnter", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			// A null result is converted into MissingMethodException, so a missing target fails at
			// registration rather than inside the manager.
			if (method == null)
				throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireMegaTurret", "OnEnter");
			return method;
		}
		/// <summary>
		/// self is the FireMegaTurret instance. OnEnter has no parameters, so the delegates take
		/// nothing more.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireMegaTurret self);
		public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireMegaTurret self);
	}
}
namespace Mdh.EntityStates.Drone.DroneWeapon.FireMegaTurret {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Wraps FixedUpdate with the same lookup pattern as OnEnter. Each helper call repeats the
	/// reflection lookup, since nothing is stored between calls.
	/// </summary>
	internal static class FixedUpdate {
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// Because both Instance and Static are in the flags, a FixedUpdate declared on the
			// type is found whether or not it is static. Inherited declarations are still
			// excluded.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.Drone.DroneWeapon.FireMegaTurret).GetMethod("FixedUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			if (method == null)
				throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireMegaTurret", "FixedUpdate");
			return method;
		}
		public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireMegaTurret self);
		public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireMegaTurret self);
	}
}
namespace Mdh.EntityStates.Drone.DroneWeapon.FireMegaTurret {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// FireBullet is the one target among these four classes with a parameter. As a result, its
	/// Target() lookup and its delegates differ from those of the other three classes.
	/// </summary>
	internal static class FireBullet {
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// The type array { typeof(string) } picks the FireBullet overload with exactly one
			// string parameter. FireBullet overloads with no parameters or other parameters are
			// ignored, and if only those exist the lookup returns null.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.Drone.DroneWeapon.FireMegaTurret).GetMethod("FireBullet", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, new System.Type[] { typeof(string) }, null);
			// This is reached when FireMegaTurret declares no FireBullet(string). The exception
			// names the game type and method by string.
			if (method == null)
				throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireMegaTurret", "FireBullet");
			return method;
		}
		/// <summary>
		/// muzzleString is passed by ref, so the hook works on the argument slot itself rather than
		/// on a copy. Its position after self must line up with the single string parameter that
		/// Target() matched.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireMegaTurret self, ref string muzzleString);
		/// <summary>
		/// Postfix has the same shape, including the ref string, so one handler method with this
		/// signature fits both delegates.
		/// </summary>
		public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireMegaTurret self, ref string muzzleString);
	}
}
namespace Mdh.EntityStates.Drone.DroneWeapon.FireMegaTurret {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Wraps OnExit, a parameterless target like OnEnter and FixedUpdate. It is registered the same
	/// way.
	/// </summary>
	internal static class OnExit {
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// The lookup again uses the empty type array, so only a parameterless OnExit declared
			// on FireMegaTurret qualifies.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.Drone.DroneWeapon.FireMegaTurret).GetMethod("OnExit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			if (method == null)
				throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireMegaTurret", "OnExit");
			return method;
		}
		/// <summary>
		/// The delegates carry only the instance, because OnExit is matched with no parameters.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireMegaTurret self);
		public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireMegaTurret self);
	}
}
