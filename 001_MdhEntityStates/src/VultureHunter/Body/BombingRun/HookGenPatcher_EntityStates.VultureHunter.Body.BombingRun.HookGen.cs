/*
 * Gives each of several game entity-state methods its own static class for attaching MonoDetour
 * prefix, postfix or IL hooks to that method. Each class finds its method through Target(), which
 * looks it up by reflection on the state type by name and exact parameter list, and throws
 * MissingMethodException when nothing matches. Prefix, Postfix and ILHook each call Target() again
 * and pass the result, the caller's delegate or manipulator, the optional config and the
 * applyByDefault flag to a manager. That manager is the one passed in, or
 * HookGen.DefaultMonoDetourManager.Instance when none is given. The returned MonoDetourHook is the
 * caller's handle to the hook, and the classes keep no state of their own.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;

#pragma warning disable
namespace Mdh.EntityStates.VultureHunter.Body.BombingRun
{
	/// <summary>
	/// Targets the parameterless method named BombingRunFixedUpdate on the vulture hunter's
	/// BombingRun state. The lookup matches that exact name, so this class resolves a different
	/// method from any plain FixedUpdate the state might declare.
	/// </summary>
	internal static class BombingRunFixedUpdate
	{
		/// <summary>
		/// The manager expression is evaluated first and Target() second, so a missing method
		/// throws MissingMethodException before the manager's Hook is called. A null manager
		/// selects the shared default instance, so hooks from separate callers end up in the same
		/// manager unless one is passed explicitly.
		/// </summary>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		/// <summary>
		/// Follows the same path as Prefix but registers a PostfixDetour. The config and
		/// applyByDefault values go to the manager unchanged, and a null config is forwarded as
		/// null rather than replaced here.
		/// </summary>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		/// <summary>
		/// Rather than a delegate that runs around the call, the manipulator is given to the
		/// manager's ILHook overload to rewrite the target's IL. No DetourTypes marker is involved
		/// on this path.
		/// </summary>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		/// <summary>
		/// The target takes no arguments, so the hook receives only the state instance as self. The
		/// prefix and postfix delegate types have the same shape, so one method with this signature
		/// can be passed to either as a method group.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.VultureHunter.Body.BombingRun self);
		public delegate void PostfixSignature(global::EntityStates.VultureHunter.Body.BombingRun self);

		/// <summary>
		/// BindingFlags -1 sets every flag bit, so the lookup covers public and non-public,
		/// instance and static methods. It also sets IgnoreCase and DeclaredOnly, so names compare
		/// without regard to case and a method inherited only from a base type is not found. The
		/// empty Type array restricts the match to the parameterless overload, which keeps other
		/// overloads from making the lookup ambiguous.
		/// </summary>
		public static MethodBase Target()
			=> typeof(global::EntityStates.VultureHunter.Body.BombingRun).GetMethod("BombingRunFixedUpdate", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.VultureHunter.Body.BombingRun", "BombingRunFixedUpdate");
	}
	/// <summary>
	/// Hooks OnExit of the same BombingRun state. The class name OnExit also appears under
	/// FireDrillDash and Ignite, so callers can only tell these classes apart by their enclosing
	/// namespace.
	/// </summary>
	internal static class OnExit
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.VultureHunter.Body.BombingRun self);
		public delegate void PostfixSignature(global::EntityStates.VultureHunter.Body.BombingRun self);

		/// <summary>
		/// Each call does a fresh reflection lookup with nothing cached, so using Prefix, Postfix
		/// and ILHook on this class resolves the same method three separate times.
		/// </summary>
		public static MethodBase Target()
			=> typeof(global::EntityStates.VultureHunter.Body.BombingRun).GetMethod("OnExit", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.VultureHunter.Body.BombingRun", "OnExit");
	}
}
namespace Mdh.EntityStates.WorkerUnit.FireDrillDash
{
	/// <summary>
	/// This class, FixedUpdate and OnExit below each target a different method of FireDrillDash.
	/// Each resolves its method independently, so a method missing from the type makes only its own
	/// class throw.
	/// </summary>
	internal static class OnEnter
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		/// <summary>
		/// self is typed as the concrete FireDrillDash state, so a hook can reach that type's
		/// members without a cast.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.WorkerUnit.FireDrillDash self);
		public delegate void PostfixSignature(global::EntityStates.WorkerUnit.FireDrillDash self);

		public static MethodBase Target()
			=> typeof(global::EntityStates.WorkerUnit.FireDrillDash).GetMethod("OnEnter", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.WorkerUnit.FireDrillDash", "OnEnter");
	}
	/// <summary>
	/// Targets the parameterless FixedUpdate declared on FireDrillDash itself, not any FixedUpdate
	/// it only inherits, because the lookup sets DeclaredOnly.
	/// </summary>
	internal static class FixedUpdate
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.WorkerUnit.FireDrillDash self);
		public delegate void PostfixSignature(global::EntityStates.WorkerUnit.FireDrillDash self);

		/// <summary>
		/// If FireDrillDash also declared a FixedUpdate with parameters, this lookup would still
		/// pick the parameterless one, because the parameter types must match exactly.
		/// </summary>
		public static MethodBase Target()
			=> typeof(global::EntityStates.WorkerUnit.FireDrillDash).GetMethod("FixedUpdate", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.WorkerUnit.FireDrillDash", "FixedUpdate");
	}
	/// <summary>
	/// Hooks FireDrillDash's OnExit. The prefix, postfix and IL entry points behave exactly as in
	/// the other classes, differing only in the method that Target() resolves.
	/// </summary>
	internal static class OnExit
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.WorkerUnit.FireDrillDash self);
		public delegate void PostfixSignature(global::EntityStates.WorkerUnit.FireDrillDash self);

		public static MethodBase Target()
			=> typeof(global::EntityStates.WorkerUnit.FireDrillDash).GetMethod("OnExit", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.WorkerUnit.FireDrillDash", "OnExit");
	}
}
namespace Mdh.EntityStates.Tanker.GreasePuddle.IgniteGrease
{
	/// <summary>
	/// The target is IgniteGrease nested in GreasePuddle, written with global:: because inside the
	/// Mdh.EntityStates namespaces a bare EntityStates would resolve to Mdh.EntityStates instead of
	/// the game's namespace.
	/// </summary>
	internal static class OnEnter
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.Tanker.GreasePuddle.IgniteGrease self);
		public delegate void PostfixSignature(global::EntityStates.Tanker.GreasePuddle.IgniteGrease self);

		/// <summary>
		/// The exception is built from the type and method names as plain strings, so the error
		/// message still shows which target failed, even though the Type object itself is not
		/// passed.
		/// </summary>
		public static MethodBase Target()
			=> typeof(global::EntityStates.Tanker.GreasePuddle.IgniteGrease).GetMethod("OnEnter", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.Tanker.GreasePuddle.IgniteGrease", "OnEnter");
	}
	/// <summary>
	/// Hooks IgniteGrease's parameterless FixedUpdate. The namespace holds only this class and
	/// OnEnter, so no other IgniteGrease method can be hooked through this namespace.
	/// </summary>
	internal static class FixedUpdate
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.Tanker.GreasePuddle.IgniteGrease self);
		public delegate void PostfixSignature(global::EntityStates.Tanker.GreasePuddle.IgniteGrease self);

		public static MethodBase Target()
			=> typeof(global::EntityStates.Tanker.GreasePuddle.IgniteGrease).GetMethod("FixedUpdate", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.Tanker.GreasePuddle.IgniteGrease", "FixedUpdate");
	}
}
namespace Mdh.EntityStates.Tanker.Accelerant
{
	/// <summary>
	/// Accelerant gets three classes here, for OnEnter, FixedUpdate and FireGooProjectile. Each has
	/// its own Target() and hook methods and shares nothing with the others.
	/// </summary>
	internal static class OnEnter
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.Tanker.Accelerant self);
		public delegate void PostfixSignature(global::EntityStates.Tanker.Accelerant self);

		public static MethodBase Target()
			=> typeof(global::EntityStates.Tanker.Accelerant).GetMethod("OnEnter", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.Tanker.Accelerant", "OnEnter");
	}
	/// <summary>
	/// Hooks Accelerant's FixedUpdate. Its delegates receive the Accelerant instance as self and
	/// take no other parameters.
	/// </summary>
	internal static class FixedUpdate
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.Tanker.Accelerant self);
		public delegate void PostfixSignature(global::EntityStates.Tanker.Accelerant self);

		/// <summary>
		/// Uses the same all-bits flags as the other lookups, so a FixedUpdate declared with
		/// different casing on Accelerant would still match.
		/// </summary>
		public static MethodBase Target()
			=> typeof(global::EntityStates.Tanker.Accelerant).GetMethod("FixedUpdate", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.Tanker.Accelerant", "FixedUpdate");
	}
	/// <summary>
	/// Targets Accelerant's parameterless FireGooProjectile. Its delegates take only self, so a
	/// hook gets the state instance and no other arguments.
	/// </summary>
	internal static class FireGooProjectile
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.Tanker.Accelerant self);
		public delegate void PostfixSignature(global::EntityStates.Tanker.Accelerant self);

		/// <summary>
		/// The empty Type array means that only a FireGooProjectile overload with no parameters can
		/// match; any overload taking arguments is skipped.
		/// </summary>
		public static MethodBase Target()
			=> typeof(global::EntityStates.Tanker.Accelerant).GetMethod("FireGooProjectile", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.Tanker.Accelerant", "FireGooProjectile");
	}
}
namespace Mdh.EntityStates.Tanker.Ignite
{
	/// <summary>
	/// Ignite gets four classes here. Three of them target parameterless methods, and
	/// FireFlamethrower takes a string argument.
	/// </summary>
	internal static class OnEnter
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.Tanker.Ignite self);
		public delegate void PostfixSignature(global::EntityStates.Tanker.Ignite self);

		public static MethodBase Target()
			=> typeof(global::EntityStates.Tanker.Ignite).GetMethod("OnEnter", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.Tanker.Ignite", "OnEnter");
	}
	/// <summary>
	/// Hooks Ignite's FixedUpdate through the same resolve-then-register path as the other classes.
	/// </summary>
	internal static class FixedUpdate
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.Tanker.Ignite self);
		public delegate void PostfixSignature(global::EntityStates.Tanker.Ignite self);

		public static MethodBase Target()
			=> typeof(global::EntityStates.Tanker.Ignite).GetMethod("FixedUpdate", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.Tanker.Ignite", "FixedUpdate");
	}
	/// <summary>
	/// FireFlamethrower is the only target in this file that takes an argument, so both its
	/// delegates and its Target() lookup carry a single string parameter.
	/// </summary>
	internal static class FireFlamethrower
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		/// <summary>
		/// muzzleString is passed by ref, so a hook can replace the argument as well as read it.
		/// Both signatures keep the parameter in the same position as the target method's own
		/// string argument.
		/// </summary>
		public delegate void PrefixSignature(global::EntityStates.Tanker.Ignite self, ref string muzzleString);
		public delegate void PostfixSignature(global::EntityStates.Tanker.Ignite self, ref string muzzleString);

		/// <summary>
		/// The Type array holds typeof(String), so only an overload with exactly one string
		/// parameter matches. This array and the delegates' parameter lists must describe the same
		/// method signature.
		/// </summary>
		public static MethodBase Target()
			=> typeof(global::EntityStates.Tanker.Ignite).GetMethod("FireFlamethrower", (BindingFlags)(-1), null, new Type[]{
			typeof(String),
		}, null) ?? throw new MissingMethodException("EntityStates.Tanker.Ignite", "FireFlamethrower");
	}
	/// <summary>
	/// Hooks Ignite's OnExit. Like the other OnExit classes in this file, it is told apart from
	/// them only by its enclosing namespace.
	/// </summary>
	internal static class OnExit
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.Tanker.Ignite self);
		public delegate void PostfixSignature(global::EntityStates.Tanker.Ignite self);

		public static MethodBase Target()
			=> typeof(global::EntityStates.Tanker.Ignite).GetMethod("OnExit", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.Tanker.Ignite", "OnExit");
	}
}
namespace Mdh.EntityStates.SolusWing.SuppressionFire
{
	/// <summary>
	/// This namespace holds only an OnEnter class, so OnEnter is the only SuppressionFire method
	/// these helpers can hook.
	/// </summary>
	internal static class OnEnter
	{
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);

		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
			=> (manager ?? HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

		public delegate void PrefixSignature(global::EntityStates.SolusWing.SuppressionFire self);
		public delegate void PostfixSignature(global::EntityStates.SolusWing.SuppressionFire self);

		/// <summary>
		/// If SuppressionFire does not itself declare a parameterless OnEnter under any casing,
		/// this throws MissingMethodException each time Prefix, Postfix or ILHook is called.
		/// </summary>
		public static MethodBase Target()
			=> typeof(global::EntityStates.SolusWing.SuppressionFire).GetMethod("OnEnter", (BindingFlags)(-1), null, System.Array.Empty<Type>(), null) ?? throw new MissingMethodException("EntityStates.SolusWing.SuppressionFire", "OnEnter");
	}
}
#pragma warning restore
