/*
 * Lets callers hook ScorchlingLavaBomb.OnEnter with a MonoDetour prefix, postfix or IL
 * manipulation. Each helper resolves the parameterless void target through Target() and registers
 * through the supplied manager or the default one.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Scorchling.ScorchlingLavaBomb;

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
	/// The postfix runs after OnEnter and gets only the state instance.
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
	/// Hands the method's IL to the manipulator for editing.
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
	/// Matches any visibility or binding with zero parameters, and throws MissingMethodException
	/// when none exists.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.Scorchling.ScorchlingLavaBomb).GetMethod("OnEnter", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Scorchling.ScorchlingLavaBomb", "OnEnter");

	public delegate void PrefixSignature(
		global::EntityStates.Scorchling.ScorchlingLavaBomb self
	);

	public delegate void PostfixSignature(
		global::EntityStates.Scorchling.ScorchlingLavaBomb self
	);
}
