/*
 * When Starstorm 2's beta option is enabled, a postfix on HealthComponent.TakeDamageProcess
 * answers each hit that carries the DUT modded damage type by sending a DUTRedOrb back to the
 * attacker. Setup is found and run by MonoDetour's hook initializer scan in Plugin.Awake. The
 * postfix runs after every damage event, so its guards reject most hits cheaply before any orb is
 * built.
 */
using MonoDetour.HookGen;
using R2API;
using RoR2;
using SS2.Orbs;
using UnityEngine;
using MonoDetour;
using RoR2.Orbs;

namespace StarstormSquared.Changes.Survivors.DUT
{
    [MonoDetourTargets(typeof(HealthComponent))]
    static class FixDamageModeCharging
    {
        [MonoDetourHookInitialize]
        static void Setup()
        {
            if (!SS2.SS2Config.enableBeta.value)
                return;

            Mdh.RoR2.HealthComponent.TakeDamageProcess.Postfix(OnTakeDamage);
        }
        static void OnTakeDamage(HealthComponent self, ref DamageInfo damageInfo)
        {
            // A default value means no DUT damage type has been set, so no hit could carry it.
            if (SS2.Survivors.DUT.DUTDamageType == default(DamageAPI.ModdedDamageType))
                return;

            if (!DamageAPI.HasModdedDamageType(ref damageInfo.damageType, SS2.Survivors.DUT.DUTDamageType))
                return;

            // Needs a live attacker, a nonzero proc coefficient and a skill-based damage source;
            // hits failing any of these send no orb.
            if (!damageInfo.attacker || damageInfo.procCoefficient == 0f || !damageInfo.damageType.IsDamageSourceSkillBased)
                return;

            // The orb starts at the hit position and targets the attacker's main hurt box, so the
            // attacker needs a CharacterBody.
            DUTRedOrb orb = new()
            {
                origin = damageInfo.position,
                target = damageInfo.attacker.gameObject.GetComponent<CharacterBody>().mainHurtBox
            };
            OrbManager.instance.AddOrb(orb);
        }
    }
}
