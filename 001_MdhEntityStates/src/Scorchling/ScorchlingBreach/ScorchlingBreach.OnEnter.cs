/*
 * Creates MonoDetour prefix, postfix and IL hooks on ScorchlingBreach.OnEnter, a parameterless
 * void method. The helpers share one path: Target() finds the method, the manager argument or the
 * default manager registers the hook, and the MonoDetourHook is returned.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Scorchling.ScorchlingBreach;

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
	/// The postfix runs after OnEnter with only the state instance.
	/// </summary>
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
	/// The lookup accepts every visibility and binding but requires zero parameters, and a miss
	/// throws MissingMethodException.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.Scorchling.ScorchlingBreach).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Scorchling.ScorchlingBreach", "OnEnter");

	public delegate void PrefixSignature(
		global::EntityStates.Scorchling.ScorchlingBreach self
	);

	/// <summary>
	/// No ref result parameter appears because OnEnter returns nothing.
	/// </summary>
	public delegate void PostfixSignature(
		global::EntityStates.Scorchling.ScorchlingBreach self
	);
}
