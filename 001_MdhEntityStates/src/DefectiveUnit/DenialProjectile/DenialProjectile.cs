/*
 * Provides hook registration for three methods of the game's DenialProjectile entity state:
 * FixedUpdate, FireProjectile and OnExit. All three take no arguments besides the instance. Each
 * nested static class finds its method by reflection and hands it, together with a prefix, postfix
 * or IL manipulator, to a MonoDetour manager. The library's default manager is used when the
 * caller passes null. Nothing is cached, so every Prefix, Postfix or ILHook call resolves the
 * target again and throws MissingMethodException if the type no longer declares it.
 */
using System;
using System.Reflection;
using EntityStates;
using EntityStates.DefectiveUnit;
using RoR2;
using UnityEngine;

namespace Mdh.EntityStates.DefectiveUnit.DenialProjectile {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Wraps DenialProjectile.FixedUpdate. The class holds no fields, and each registration call
	/// returns its own MonoDetourHook from the manager.
	/// </summary>
	internal static class FixedUpdate {
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		/// <summary>
		/// ILHook takes a manipulator that edits the method's IL, rather than a delegate run before
		/// or after it. It therefore goes through the manager's ILHook instead of Hook&lt;T&gt;.
		/// </summary>
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// The flags include both Instance and Static, so the method is found either way.
			// DeclaredOnly, however, limits the search to members declared directly on
			// DenialProjectile and excludes those of its base classes.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.DefectiveUnit.DenialProjectile).GetMethod("FixedUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			if (method == null)
				throw new System.MissingMethodException("EntityStates.DefectiveUnit.DenialProjectile", "FixedUpdate");
			return method;
		}
		/// <summary>
		/// The hook receives only the state instance, because FixedUpdate is matched with an empty
		/// parameter list.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.DefectiveUnit.DenialProjectile self);
		public delegate void PostfixSignature(global::EntityStates.DefectiveUnit.DenialProjectile self);
	}
}
namespace Mdh.EntityStates.DefectiveUnit.DenialProjectile {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Wraps the parameterless FireProjectile of DenialProjectile. The FireTwinRocket wrapper
	/// further down instead matches a FireProjectile that takes a string, so the two delegate
	/// shapes differ.
	/// </summary>
	internal static class FireProjectile {
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			// global:: stops EntityStates from resolving to the enclosing Mdh.EntityStates
			// namespace, and stops DenialProjectile from resolving to the namespace of the same
			// name that holds these classes.
			System.Reflection.MethodInfo method = typeof(global::EntityStates.DefectiveUnit.DenialProjectile).GetMethod("FireProjectile", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			// A null from GetMethod means DenialProjectile declares no parameterless
			// FireProjectile. Turning that into MissingMethodException keeps a null target from
			// reaching the manager.
			if (method == null)
				throw new System.MissingMethodException("EntityStates.DefectiveUnit.DenialProjectile", "FireProjectile");
			return method;
		}
		public delegate void PrefixSignature(global::EntityStates.DefectiveUnit.DenialProjectile self);
		public delegate void PostfixSignature(global::EntityStates.DefectiveUnit.DenialProjectile self);
	}
}
namespace Mdh.EntityStates.DefectiveUnit.DenialProjectile {
	using MonoDetour;
	using MonoDetour.Cil;
	using MonoDetour.DetourTypes;
	using MonoDetour.HookGen;
	
	/// <summary>
	/// Wraps OnExit. The detour kind comes from the generic argument: PrefixDetour for Prefix and
	/// PostfixDetour for Postfix, both given the same Target().
	/// </summary>
	internal static class OnExit {
		public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
		public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
			=> (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public static System.Reflection.MethodBase Target() {
			System.Reflection.MethodInfo method = typeof(global::EntityStates.DefectiveUnit.DenialProjectile).GetMethod("OnExit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase, null, System.Array.Empty<System.Type>(), null);
			if (method == null)
				throw new System.MissingMethodException("EntityStates.DefectiveUnit.DenialProjectile", "OnExit");
			return method;
		}
		/// <summary>
		/// The prefix and postfix delegates have identical shapes. When each runs is decided by the
		/// detour type passed to Hook, not by the delegate.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.DefectiveUnit.DenialProjectile self);
		public delegate void PostfixSignature(global::EntityStates.DefectiveUnit.DenialProjectile self);
	}
}
