/*
 * Provides prefix, control-flow prefix, postfix and IL hook helpers for LarvaLeap.OnEnter, which
 * takes no arguments and returns nothing. Every helper resolves the target through Target(), picks
 * the manager argument or DefaultMonoDetourManager.Instance, and returns the resulting
 * MonoDetourHook. Whether the hook is applied at once depends on applyByDefault.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.AcidLarva.LarvaLeap;

internal static class OnEnter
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
	/// Both prefix helpers use PrefixDetour. The control-flow one differs only in its callback,
	/// which returns a ReturnFlow.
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
	/// Any visibility and binding is accepted, but only a zero-argument OnEnter matches. When none
	/// exists, MissingMethodException is thrown.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.AcidLarva.LarvaLeap).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.AcidLarva.LarvaLeap", "OnEnter");

	public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.AcidLarva.LarvaLeap self);
	
	public delegate void PrefixSignature(
		global::EntityStates.AcidLarva.LarvaLeap self
	);

	/// <summary>
	/// Runs after OnEnter with the same instance. There is no result to read.
	/// </summary>
	public delegate void PostfixSignature(
		global::EntityStates.AcidLarva.LarvaLeap self
	);
}
