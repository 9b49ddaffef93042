/*
 * Hooks FireOrbitalStrike's ModifyFireProjectileInfo, which takes a FireProjectileInfo by
 * reference, through MonoDetour. The prefix, postfix and IL helpers resolve it with Target() and
 * register with the given or default manager.
 */
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using RoR2.Projectile;

namespace Mdh.EntityStates.SolusHeart.FireOrbitalStrike
{
    internal static class ModifyFireProjectileInfo
    {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
        {
            // A null manager defaults to the shared DefaultMonoDetourManager instance.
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
        /// projectileInfo is ref here to match the target's by-ref parameter. This lets a prefix
        /// change it before the original runs and a postfix read it afterwards.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.SolusHeart.FireOrbitalStrike self, ref FireProjectileInfo projectileInfo);
        public delegate void PostfixSignature(global::EntityStates.SolusHeart.FireOrbitalStrike self, ref FireProjectileInfo projectileInfo);
        /// <summary>
        /// MakeByRefType is needed because the target parameter is declared by reference. A plain
        /// typeof(FireProjectileInfo) would match no overload, and the lookup would throw
        /// MissingMethodException. The all-bits flags admit any visibility.
        /// </summary>
        public static System.Reflection.MethodBase Target() => typeof(global::EntityStates.SolusHeart.FireOrbitalStrike).GetMethod("ModifyFireProjectileInfo", (System.Reflection.BindingFlags)~0, null, new Type[] { typeof(global::RoR2.Projectile.FireProjectileInfo).MakeByRefType() }, null) ?? throw new MissingMethodException("EntityStates.SolusHeart.FireOrbitalStrike", "ModifyFireProjectileInfo");
    }
}
