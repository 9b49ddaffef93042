/*
 * Offers hook helpers for LarvaLeap.FixedUpdate. Callers can run code before or after it, decide
 * through a control-flow prefix whether its body runs, or rewrite its IL. All four helpers follow
 * one pattern: get the MethodBase from Target(), choose the manager, and register with the given
 * config and applyByDefault flag.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.AcidLarva.LarvaLeap;

internal static class FixedUpdate
{
	public static MonoDetourHook Prefix(
		PrefixSignature hook,
		MonoDetourConfig? config = null,
		bool applyByDefault = true,
		MonoDetourManager? manager = null
	)
		=> (manager ?? DefaultMonoDetourManager.Instance)
		.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
	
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
	
	/// <summary>
	/// The manipulator edits the method's IL body, unlike the other helpers, whose callbacks are
	/// invoked around the original.
	/// </summary>
	public static MonoDetourHook ILHook(
		ILManipulationInfo.Manipulator manipulator,
		MonoDetourConfig? config = null,
		bool applyByDefault = true,
		MonoDetourManager? manager = null
	)
		=> (manager ?? DefaultMonoDetourManager.Instance)
		.ILHook(Target(), manipulator, config, applyByDefault);
	
	/// <summary>
	/// The lookup matches any visibility and either static or instance binding, but only the
	/// overload that takes no parameters.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.AcidLarva.LarvaLeap).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.AcidLarva.LarvaLeap", "FixedUpdate");

	public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.AcidLarva.LarvaLeap self);
	
	public delegate void PrefixSignature(
		global::EntityStates.AcidLarva.LarvaLeap self
	);

	public delegate void PostfixSignature(
		global::EntityStates.AcidLarva.LarvaLeap self
	);
}
