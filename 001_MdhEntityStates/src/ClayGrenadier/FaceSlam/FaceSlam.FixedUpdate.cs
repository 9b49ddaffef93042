/*
 * Lets callers hook FaceSlam.FixedUpdate through MonoDetour as a prefix, a postfix or an IL
 * manipulation. Each helper resolves the parameterless target through Target(), uses the given
 * manager or the default one, and passes on config and applyByDefault.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.ClayGrenadier.FaceSlam;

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
	
	/// <summary>
	/// Postfix callbacks get only the instance, as the target returns nothing.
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
	/// Looks up FixedUpdate under any binding with no parameters, and throws MissingMethodException
	/// when it is absent.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.ClayGrenadier.FaceSlam).GetMethod("FixedUpdate", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.ClayGrenadier.FaceSlam", "FixedUpdate");
	
	public delegate void PrefixSignature(
		global::EntityStates.ClayGrenadier.FaceSlam self
	);

	/// <summary>
	/// The delegate shape must match what PostfixDetour expects for a void instance method: the
	/// instance alone.
	/// </summary>
	public delegate void PostfixSignature(
		global::EntityStates.ClayGrenadier.FaceSlam self
	);
}
