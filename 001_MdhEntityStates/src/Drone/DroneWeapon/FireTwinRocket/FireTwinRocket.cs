/*
 * Makes four methods of the game's FireTwinRocket drone weapon state hookable: OnEnter,
 * FixedUpdate, OnExit and FireProjectile. FireProjectile is matched as the overload that takes one
 * string. Each nested static class resolves its method by reflection in Target(), and its three
 * helpers give that method with a prefix, postfix or IL manipulator to a MonoDetour manager. The
 * shared default manager is used when none is passed. The classes keep no state, so each
 * registration redoes the lookup and throws MissingMethodException if the method is not declared
 * on the type. The FireProjectile delegates add the string argument by reference after the
 * instance.
 */
using System;
using System.Reflection;
using EntityStates;
using UnityEngine;
using EntityStates.Drone;
using RoR2;
using EntityStates.Drone.DroneWeapon;
using RoR2.Projectile;


namespace Mdh.EntityStates.Drone.DroneWeapon.FireTwinRocket {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Callers write FireTwinRocket.OnEnter.Prefix(hook) or Postfix(hook). Each call produces a
	/// separate MonoDetourHook from the chosen manager.
	/// </summary>
	internal static class OnEnter {
		/// <summary>
		/// Target() runs first, so a missing OnEnter throws before the manager is touched. A null
		/// manager falls back to DefaultMonoDetourManager.Instance.
		/// </summary>
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// The global:: prefix keeps EntityStates and FireTwinRocket from resolving to the
			// enclosing Mdh namespaces of the same names. The flags accept instance or static
			// methods, in any casing, but only those declared on the type itself.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.Drone.DroneWeapon.FireTwinRocket).GetMethod("OnEnter", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			if (method == null)
				throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireTwinRocket", "OnEnter");
			return method;
		}
		/// <summary>
		/// self is the running FireTwinRocket state. No further parameters follow, because OnEnter
		/// is matched with an empty parameter list.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireTwinRocket self);
		public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireTwinRocket self);
	}
}
namespace Mdh.EntityStates.Drone.DroneWeapon.FireTwinRocket {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Wraps FixedUpdate. The pattern is the same as OnEnter, with only the method name changed in
	/// the lookup and in the exception.
	/// </summary>
	internal static class FixedUpdate {
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		/// <summary>
		/// An IL manipulator is applied through the manager's ILHook. Unlike Prefix and Postfix, it
		/// takes no delegate shaped like the target's parameters.
		/// </summary>
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// Only a parameterless FixedUpdate declared directly on FireTwinRocket matches. Any
			// FixedUpdate it merely inherits makes this return null.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.Drone.DroneWeapon.FireTwinRocket).GetMethod("FixedUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			if (method == null)
				throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireTwinRocket", "FixedUpdate");
			return method;
		}
		/// <summary>
		/// Both delegates receive just the instance. Prefix or postfix timing comes from the detour
		/// type chosen in the helper.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireTwinRocket self);
		public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireTwinRocket self);
	}
}
namespace Mdh.EntityStates.Drone.DroneWeapon.FireTwinRocket {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// FireProjectile is the one target among these four classes with a parameter, so its lookup
	/// and its delegates differ from the others. DenialProjectile's FireProjectile, by contrast, is
	/// matched with no parameters.
	/// </summary>
	internal static class FireProjectile {
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// The type array { typeof(string) } selects the FireProjectile overload with exactly
			// one string parameter. An overload with no parameters or other parameters does not
			// match.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.Drone.DroneWeapon.FireTwinRocket).GetMethod("FireProjectile", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, new System.Type[] { typeof(string) }, null);
			// This is reached when FireTwinRocket declares no FireProjectile(string). Throwing
			// here keeps a null target out of the manager.
			if (method == null)
				throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireTwinRocket", "FireProjectile");
			return method;
		}
		/// <summary>
		/// muzzleString is passed by ref, so the hook works on the argument slot itself rather than
		/// on a copy. It must come after self, matching the single string parameter that Target()
		/// resolved.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireTwinRocket self, ref string muzzleString);
		/// <summary>
		/// Postfix mirrors the prefix shape, ref string included, so one handler with this
		/// signature fits either delegate.
		/// </summary>
		public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireTwinRocket self, ref string muzzleString);
	}
}
namespace Mdh.EntityStates.Drone.DroneWeapon.FireTwinRocket {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Wraps OnExit, which, like OnEnter and FixedUpdate, is matched with no parameters.
	/// </summary>
	internal static class OnExit {
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// The empty type array and DeclaredOnly mean only a parameterless OnExit declared on
			// FireTwinRocket is accepted, in any letter case.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.Drone.DroneWeapon.FireTwinRocket).GetMethod("OnExit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			// A missing OnExit surfaces as MissingMethodException at registration time, naming the
			// game type and method.
			if (method == null)
				throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireTwinRocket", "OnExit");
			return method;
		}
		/// <summary>
		/// The delegates take only the instance, because OnExit has no parameters to forward.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireTwinRocket self);
		public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireTwinRocket self);
	}
}
