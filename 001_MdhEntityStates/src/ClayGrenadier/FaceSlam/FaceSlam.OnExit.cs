/*
 * Builds MonoDetour prefix, postfix and IL hooks for FaceSlam.OnExit, a parameterless void method.
 * Each helper finds the target with Target(), takes the supplied manager or
 * DefaultMonoDetourManager.Instance, and returns the created hook.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.ClayGrenadier.FaceSlam;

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
	/// The postfix runs after OnExit and receives only the state instance.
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
	/// The manipulator receives the method's IL, not the instance.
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
	/// All binding flags are set so non-public and static methods match, but only an overload with
	/// no parameters qualifies.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.ClayGrenadier.FaceSlam).GetMethod("OnExit", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.ClayGrenadier.FaceSlam", "OnExit");
	
	public delegate void PrefixSignature(
		global::EntityStates.ClayGrenadier.FaceSlam self
	);

	public delegate void PostfixSignature(
		global::EntityStates.ClayGrenadier.FaceSlam self
	);
}
