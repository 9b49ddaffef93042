/*
 * Exposes the OnEnter and FixedUpdate methods of the game's FireMissileBarrage drone state as hook
 * points for the MonoDetour library. Each nested static class pairs a Target method, which finds
 * the game method by reflection, with Prefix, Postfix and ILHook helpers that hand that method and
 * a user callback to a MonoDetourManager. When no manager is given, the shared default manager
 * instance is used. Target runs again on every hook request, so the classes keep no state between
 * calls. Prefix and postfix callbacks get only the state instance as self, because both target
 * methods take no parameters.
 */
using System;
using System.Reflection;
using EntityStates;
using UnityEngine;
using EntityStates.Drone;
using RoR2;
using EntityStates.Drone.DroneWeapon;
using RoR2.Projectile;


namespace Mdh.EntityStates.Drone.DroneWeapon.FireMissileBarrage {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Hook entry points for FireMissileBarrage.OnEnter. Each Prefix, Postfix or ILHook call
	/// resolves the target again through Target().
	/// </summary>
	internal static class OnEnter {
		/// <summary>
		/// Registers the callback as a PrefixDetour on OnEnter and returns the resulting hook;
		/// config and applyByDefault are passed to the manager unchanged.
		/// </summary>
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		/// <summary>
		/// Same flow as Prefix, but registered as a PostfixDetour on the same resolved method.
		/// </summary>
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		/// <summary>
		/// Takes a raw IL manipulator instead of a typed delegate, so it goes through the manager's
		/// ILHook method rather than Hook&lt;T&gt;.
		/// </summary>
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		/// <summary>
		/// Throws instead of returning null, so every helper above either gets a real method or
		/// fails before touching the manager.
		/// </summary>
		public static System.Reflection.MethodBase Target() {
			// The global:: prefix avoids binding to the Mdh namespace of the same name.
			// DeclaredOnly plus the empty type array require a parameterless OnEnter declared on
			// FireMissileBarrage.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage).GetMethod("OnEnter", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			// Failing fast here means an absent method is never hooked silently.
			if (method == null)
				throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireMissileBarrage", "OnEnter");
			return method;
		}
		/// <summary>
		/// Takes only self because Target matches an empty parameter list, so the game method has
		/// no arguments to forward.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage self);
		public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage self);
	}
}
namespace Mdh.EntityStates.Drone.DroneWeapon.FireMissileBarrage {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Hook entry points for FireMissileBarrage.FixedUpdate.
	/// </summary>
	internal static class FixedUpdate {
		/// <summary>
		/// Same pattern as the OnEnter helpers: a null manager falls back to the default instance,
		/// and each call resolves FixedUpdate again.
		/// </summary>
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// Static and IgnoreCase are among the flags, so a parameterless static method or one
			// whose name differs only in case would also match.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage).GetMethod("FixedUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			// This fails when FixedUpdate is only inherited, because DeclaredOnly excludes
			// base-class members.
			if (method == null)
				throw new System.MissingMethodException("EntityStates.Drone.DroneWeapon.FireMissileBarrage", "FixedUpdate");
			return method;
		}
		/// <summary>
		/// Both signatures take only the state instance, matching the zero-parameter lookup in
		/// Target.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage self);
		public delegate void PostfixSignature(global::EntityStates.Drone.DroneWeapon.FireMissileBarrage self);
	}
}
