/*
 * Supplies prefix, postfix and IL hook helpers for ScorchlingBreach.FixedUpdate through
 * MonoDetour. Every helper resolves the parameterless target with Target(), picks the given
 * manager or the default one, and forwards config and applyByDefault.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Scorchling.ScorchlingBreach;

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
	
	public static MonoDetourHook Postfix(
		PostfixSignature hook,
		MonoDetourConfig? config = null,
		bool applyByDefault = true,
		MonoDetourManager? manager = null
	)
		=> (manager ?? DefaultMonoDetourManager.Instance)
		.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
	
	/// <summary>
	/// The manipulator edits the method's IL instead of running before or after it.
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
	/// Throws MissingMethodException when no zero-parameter FixedUpdate is found under any binding.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.Scorchling.ScorchlingBreach).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Scorchling.ScorchlingBreach", "FixedUpdate");

	public delegate void PrefixSignature(
		global::EntityStates.Scorchling.ScorchlingBreach self
	);

	/// <summary>
	/// Postfix callbacks receive only the instance, since the target is void.
	/// </summary>
	public delegate void PostfixSignature(
		global::EntityStates.Scorchling.ScorchlingBreach self
	);
}
