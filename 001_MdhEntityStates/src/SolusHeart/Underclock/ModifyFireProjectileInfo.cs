/*
 * Hooks the Underclock state's ModifyFireProjectileInfo, whose FireProjectileInfo parameter is
 * passed by reference. The MonoDetour prefix, postfix and IL helpers all share Target() for the
 * lookup.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using RoR2.Projectile;

namespace Mdh.EntityStates.SolusHeart.Underclock
{
    internal static class ModifyFireProjectileInfo
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // A null manager is replaced with the shared default instance.
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook Postfix(PostfixSignature hook,  MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            manager ??= DefaultMonoDetourManager.Instance;
            return manager.ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// The ref projectileInfo mirrors the target's by-ref parameter, letting a prefix alter it
        /// before the original body runs and a postfix inspect it afterwards.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.SolusHeart.Underclock self, ref FireProjectileInfo projectileInfo);
        public delegate void PostfixSignature(global::EntityStates.SolusHeart.Underclock self, ref FireProjectileInfo projectileInfo);
        /// <summary>
        /// MakeByRefType makes the lookup match the by-ref parameter; without it no overload fits
        /// and MissingMethodException is thrown. BindingFlags ~0 lets any visibility match.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusHeart.Underclock).GetMethod("ModifyFireProjectileInfo", (System.Reflection.BindingFlags)~0, null, new Type[] { typeof(global::RoR2.Projectile.FireProjectileInfo).MakeByRefType() }, null) ?? throw new MissingMethodException("EntityStates.SolusHeart.Underclock", "ModifyFireProjectileInfo");
    }
}
