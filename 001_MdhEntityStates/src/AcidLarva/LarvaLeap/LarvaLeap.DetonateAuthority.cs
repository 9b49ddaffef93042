/*
 * Lets callers hook the game's parameterless LarvaLeap.DetonateAuthority, which returns a
 * BlastAttack.Result, using MonoDetour. Each helper looks the target up again through Target(). It
 * uses the manager passed in, or the shared default manager when that argument is null. It then
 * hands the callback, config and applyByDefault flag to that manager.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.AcidLarva.LarvaLeap;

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
	/// This registers the same PrefixDetour as Prefix. The different delegate type is what gives
	/// the callback a ReturnFlow result and the blast result by ref.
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
	/// BindingFlags with every bit set match public, private, static and instance members.
	/// Type.EmptyTypes limits the match to the zero-parameter overload. A failed lookup throws
	/// here, before any hook exists.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.AcidLarva.LarvaLeap).GetMethod("DetonateAuthority", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.AcidLarva.LarvaLeap", "DetonateAuthority");

	public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.AcidLarva.LarvaLeap self, ref global::RoR2.BlastAttack.Result returnValue);
	
	public delegate void PrefixSignature(
		global::EntityStates.AcidLarva.LarvaLeap self
	);

	/// <summary>
	/// The postfix receives the blast result by ref, so it can read or overwrite what the caller of
	/// DetonateAuthority gets back.
	/// </summary>
	public delegate void PostfixSignature(
		global::EntityStates.AcidLarva.LarvaLeap self,
		ref global::RoR2.BlastAttack.Result returnValue
	);
}
