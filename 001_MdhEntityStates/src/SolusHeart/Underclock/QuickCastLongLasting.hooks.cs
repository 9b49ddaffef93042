/*
 * Exposes MonoDetour hook entry points for the game's
 * QuickCastLongLasting.ModifyFireProjectileInfo method. Prefix, Postfix and ILHook each resolve
 * the method through Target and register the given delegate or IL manipulator with the supplied
 * manager, or the default instance when none is passed.
 */
#pragma warning disable
using System;
using RoR2.Projectile;
using System.Reflection;
namespace Mdh.EntityStates.SolusHeart.Underclock;
internal static class QuickCastLongLasting
{
    internal static class ModifyFireProjectileInfo
    {
        /// <summary>
        /// The hook gets the state instance and the projectile info by reference, so it can change
        /// the info before the original method runs.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.SolusHeart.Underclock.QuickCastLongLasting self, ref global::RoR2.Projectile.FireProjectileInfo projectileInfo);
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public delegate void PostfixSignature(global::EntityStates.SolusHeart.Underclock.QuickCastLongLasting self, ref global::RoR2.Projectile.FireProjectileInfo projectileInfo);
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null) => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// ~BindingFlags.Default sets every flag bit, so public, non-public, instance and static
        /// methods are all searched. The by-ref parameter type matches the target's ref parameter,
        /// and a failed lookup throws.
        /// </summary>
        public static MethodBase Target() => typeof(global::EntityStates.SolusHeart.Underclock.QuickCastLongLasting).GetMethod("ModifyFireProjectileInfo", ~BindingFlags.Default, null, [typeof(global::RoR2.Projectile.FireProjectileInfo).MakeByRefType()], null) ?? throw new MissingMethodException("EntityStates.SolusHeart.Underclock+QuickCastLongLasting", "ModifyFireProjectileInfo");
    }
}
#pragma warning restore
