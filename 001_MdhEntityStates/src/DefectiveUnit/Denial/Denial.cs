/*
 * Exposes hook registration for two parameterless methods of the game's Denial entity state,
 * OnEnter and FixedUpdate. Each nested static class finds its target by reflection in Target().
 * Its Prefix, Postfix and ILHook helpers then pass that method, together with the caller's hook or
 * IL manipulator, to a MonoDetour manager. When no manager is given, they fall back to the
 * library's shared default manager. No state is kept, so the target is looked up again on every
 * registration.
 */
using System;
using System.Reflection;
using EntityStates.DefectiveUnit;
using RoR2;

namespace Mdh.EntityStates.DefectiveUnit.Denial {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Callers register through the class named after the target method, for example
	/// OnEnter.Prefix(myHook). That hook then attaches to Denial.OnEnter, which takes no arguments
	/// beyond the instance.
	/// </summary>
	internal static class OnEnter {
		/// <summary>
		/// The ?? fallback sends the hook to DefaultMonoDetourManager.Instance when manager is
		/// null. config and applyByDefault are forwarded to the manager unchanged, and Target()
		/// runs before the manager is called.
		/// </summary>
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		/// <summary>
		/// DeclaredOnly means an OnEnter that Denial only inherits, without declaring it itself, is
		/// not found. IgnoreCase lets the name match in any casing, and the empty type array
		/// selects only the parameterless overload.
		/// </summary>
		public static System.Reflection.MethodBase Target() {
			// global:: is needed because inside the Mdh.EntityStates namespace a bare EntityStates
			// would resolve to Mdh.EntityStates. Likewise, Denial would resolve to this enclosing
			// namespace of the same name instead of the game's type.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.DefectiveUnit.Denial).GetMethod("OnEnter", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			// A missing target throws here, so the failure shows up when Prefix, Postfix or ILHook
			// is called, before any manager receives the hook.
			if (method == null)
				throw new System.MissingMethodException("EntityStates.DefectiveUnit.Denial", "OnEnter");
			return method;
		}
		/// <summary>
		/// self is the Denial instance whose OnEnter is running. Since the target has no
		/// parameters, neither delegate takes anything else.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.DefectiveUnit.Denial self);
		public delegate void PostfixSignature(global::EntityStates.DefectiveUnit.Denial self);
	}
}
namespace Mdh.EntityStates.DefectiveUnit.Denial {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	internal static class FixedUpdate {
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		/// <summary>
		/// This is the same lookup as OnEnter.Target, aimed at FixedUpdate. The result is not
		/// cached, so each registration repeats the reflection call.
		/// </summary>
		public static System.Reflection.MethodBase Target() {
			System.Reflection.MethodInfo method = typeof(global::EntityStates.DefectiveUnit.Denial).GetMethod("FixedUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			if (method == null)
				throw new System.MissingMethodException("EntityStates.DefectiveUnit.Denial", "FixedUpdate");
			return method;
		}
		public delegate void PrefixSignature(global::EntityStates.DefectiveUnit.Denial self);
		public delegate void PostfixSignature(global::EntityStates.DefectiveUnit.Denial self);
	}
}
