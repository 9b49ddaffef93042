/*
 * Provides MonoDetour prefix, postfix and IL hook helpers for ScorchlingBreach.OnExit. Target() is
 * resolved on every helper call. A null manager argument selects
 * DefaultMonoDetourManager.Instance, and config and applyByDefault pass through unchanged.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Scorchling.ScorchlingBreach;

internal static class OnExit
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
	/// Postfix callbacks get the instance after OnExit finishes. The void target offers no result.
	/// </summary>
	public static MonoDetourHook Postfix(
		PostfixSignature hook,
		MonoDetourConfig? config = null,
		bool applyByDefault = true,
		MonoDetourManager? manager = null
	)
		=> (manager ?? DefaultMonoDetourManager.Instance)
		.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
	
	/// <summary>
	/// The IL hook edits OnExit's body rather than wrapping it.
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
	/// Every binding flag is set, so private or static methods match too, and only the overload
	/// with no parameters qualifies.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.Scorchling.ScorchlingBreach).GetMethod("OnExit", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Scorchling.ScorchlingBreach", "OnExit");

	public delegate void PrefixSignature(
		global::EntityStates.Scorchling.ScorchlingBreach self
	);

	public delegate void PostfixSignature(
		global::EntityStates.Scorchling.ScorchlingBreach self
	);
}
