/*
 * Registers MonoDetour prefix, control-flow prefix, postfix and IL hooks on
 * LarvaLeap.FireProjectile, a parameterless method with no return value. Each helper resolves the
 * method through Target() and builds the hook with the given manager, or with the default manager
 * when none is given.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.AcidLarva.LarvaLeap;

internal static class FireProjectile
{
	public static MonoDetourHook Prefix(
		PrefixSignature hook,
		MonoDetourConfig? config = null,
		bool applyByDefault = true,
		MonoDetourManager? manager = null
	)
		=> (manager ?? DefaultMonoDetourManager.Instance)
		.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
	
	/// <summary>
	/// There is no return value to supply, so the control-flow callback gets only the state
	/// instance. It answers with a ReturnFlow that governs whether the original body runs.
	/// </summary>
	public static MonoDetourHook ControlFlowPrefix(
		ControlFlowPrefixSignature hook,
		MonoDetourConfig? config = null,
		bool applyByDefault = true,
		MonoDetourManager? manager = null
	)
		=> (manager ?? DefaultMonoDetourManager.Instance)
		.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
	
	public static MonoDetourHook Postfix(
		PostfixSignature hook,
		MonoDetourConfig? config = null,
		bool applyByDefault = true,
		MonoDetourManager? manager = null
	)
		=> (manager ?? DefaultMonoDetourManager.Instance)
		.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
	
	public static MonoDetourHook ILHook(
		ILManipulationInfo.Manipulator manipulator,
		MonoDetourConfig? config = null,
		bool applyByDefault = true,
		MonoDetourManager? manager = null
	)
		=> (manager ?? DefaultMonoDetourManager.Instance)
		.ILHook(Target(), manipulator, config, applyByDefault);
	
	/// <summary>
	/// Throws MissingMethodException when no parameterless FireProjectile is found. The failure
	/// therefore shows up at the moment a hook is requested.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.AcidLarva.LarvaLeap).GetMethod("FireProjectile", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.AcidLarva.LarvaLeap", "FireProjectile");

	public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.AcidLarva.LarvaLeap self);
	
	public delegate void PrefixSignature(
		global::EntityStates.AcidLarva.LarvaLeap self
	);

	/// <summary>
	/// The postfix gets only the instance, since the target returns nothing.
	/// </summary>
	public delegate void PostfixSignature(
		global::EntityStates.AcidLarva.LarvaLeap self
	);
}
