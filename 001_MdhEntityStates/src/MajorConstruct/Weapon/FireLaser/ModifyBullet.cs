/*
 * Hooks the FireLaser method ModifyBullet, which takes a BulletAttack by reference, through
 * MonoDetour. Prefix and postfix delegates receive that argument as ref, so a hook can change or
 * replace the caller's BulletAttack. ILHook rewrites the method body instead. All three resolve
 * the method through Target and fall back to the default manager when manager is null.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using RoR2;

namespace Mdh.EntityStates.MajorConstruct.Weapon.FireLaser
{
    internal static class ModifyBullet
    {
        /// <summary>
        /// Because bulletAttack is ref, a prefix that assigns it swaps the object ModifyBullet then
        /// works on.
        /// </summary>
        public delegate void PrefixSignature(global::EntityStates.MajorConstruct.Weapon.FireLaser self, ref BulletAttack bulletAttack);
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        }

        public delegate void PostfixSignature(global::EntityStates.MajorConstruct.Weapon.FireLaser self, ref BulletAttack bulletAttack);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        }

        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
            return (manager ?? DefaultMonoDetourManager.Instance)
                .ILHook(Target(), manipulator, config, applyByDefault);
        }

        /// <summary>
        /// MakeByRefType builds the BulletAttack&amp; parameter type. A plain typeof(BulletAttack)
        /// would not match the ref parameter, so the lookup would return null and this would throw
        /// MissingMethodException.
        /// </summary>
        public static MethodBase Target() {
            var method = typeof(global::EntityStates.MajorConstruct.Weapon.FireLaser)
                .GetMethod("ModifyBullet", (BindingFlags)(-1), null, [typeof(BulletAttack).MakeByRefType()], null);
            return method ?? throw new MissingMethodException("EntityStates.MajorConstruct.Weapon.FireLaser", "ModifyBullet");
        }
    }
}
