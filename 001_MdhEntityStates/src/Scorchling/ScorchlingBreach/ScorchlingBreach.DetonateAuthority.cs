/*
 * Exposes MonoDetour prefix, postfix and IL hook helpers for ScorchlingBreach.DetonateAuthority,
 * which takes no parameters and returns a BlastAttack.Result. Target() resolves the method on each
 * helper call. The manager argument defaults to the shared instance.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.Scorchling.ScorchlingBreach;

internal static class DetonateAuthority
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
	/// The postfix callback gets the blast result by ref and may change what callers receive.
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
	/// Matches any visibility or binding, but only the parameterless overload. Throws
	/// MissingMethodException when it is absent.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.Scorchling.ScorchlingBreach).GetMethod("DetonateAuthority", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.Scorchling.ScorchlingBreach", "DetonateAuthority");

	/// <summary>
	/// The prefix sees only the instance, because the result does not exist before the original
	/// runs.
	/// </summary>
	public delegate void PrefixSignature(
		global::EntityStates.Scorchling.ScorchlingBreach self
	);

	public delegate void PostfixSignature(
		global::EntityStates.Scorchling.ScorchlingBreach self,
		ref global::RoR2.BlastAttack.Result returnValue
	);
}
