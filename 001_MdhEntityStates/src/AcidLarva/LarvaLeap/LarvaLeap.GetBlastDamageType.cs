/*
 * Builds MonoDetour hooks on LarvaLeap.GetBlastDamageType, a parameterless method that returns a
 * DamageTypeCombo. The delegates decide what callbacks see. Prefixes get the instance,
 * control-flow prefixes and postfixes also get the result by ref, and IL hooks get the method
 * body. Target() is evaluated on every helper call, and a null manager means the default one.
 */
using System;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;

namespace Mdh.EntityStates.AcidLarva.LarvaLeap;

internal static class GetBlastDamageType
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
	/// Shares PrefixDetour with Prefix. The ref DamageTypeCombo lets the callback provide the value
	/// returned when its ReturnFlow stops the original from running.
	/// </summary>
	public static MonoDetourHook ControlFlowPrefix(
		ControlFlowPrefixSignature hook,
		MonoDetourConfig? config = null,
		bool applyByDefault = true,
		MonoDetourManager? manager = null
	)
		=> (manager ?? DefaultMonoDetourManager.Instance)
		.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
	
	/// <summary>
	/// The postfix can replace the computed DamageTypeCombo through its ref parameter before the
	/// caller sees it.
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
	/// Throws MissingMethodException instead of returning null, so the hook helpers never receive a
	/// missing target.
	/// </summary>
	public static System.Reflection.MethodBase Target()
		=> typeof(global::EntityStates.AcidLarva.LarvaLeap).GetMethod("GetBlastDamageType", (System.Reflection.BindingFlags)(-1), null, Type.EmptyTypes, null) ?? throw new MissingMethodException("EntityStates.AcidLarva.LarvaLeap", "GetBlastDamageType");

	public delegate ReturnFlow ControlFlowPrefixSignature(global::EntityStates.AcidLarva.LarvaLeap self, ref global::RoR2.DamageTypeCombo returnValue);
	
	public delegate void PrefixSignature(
		global::EntityStates.AcidLarva.LarvaLeap self
	);

	public delegate void PostfixSignature(
		global::EntityStates.AcidLarva.LarvaLeap self,
		ref global::RoR2.DamageTypeCombo returnValue
	);
}
