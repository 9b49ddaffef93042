/*
 * Checks the two behaviours StarstormSquared installs at start. The clone drone's Clone clones a
 * pickup only when the controller exists and its pickup is not temporary. A damage process on a
 * DUT-typed skill hit that has proc and an attacker adds exactly one DUTRedOrb, aimed from the hit
 * position at the attacker's main hurt box. A separate start, run alone without Started's setup,
 * checks through Harmony that TakeDamageProcess stays unpatched while Clone is still patched.
 */
using System.Reflection;
using EntityStates.CloneDrone;
using HarmonyLib;
using R2API;
using RoR2;
using RoR2.Orbs;
using SS2.Orbs;
using SS2.Survivors;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// StarstormSquared's two changes, as its start installs them.
    /// </summary>
    public class ChangeTests
    {
        /// <summary>
        /// Runs Clone on a new search state holding gpc and reports the cloned flag it left behind.
        /// </summary>
        static bool Cloned(GenericPickupController gpc)
        {
            var search = new CloneDroneSearch { gpc = gpc };
            search.Clone();
            return search.cloned;
        }

        [Fact]
        public void CloneDroneClonesOnlyANonTemporaryPickup()
        {
            Started.Ensure();

            Assert.True(Cloned(new GenericPickupController { pickup = new Pickup { isTempItem = false } }));
            Assert.False(Cloned(new GenericPickupController { pickup = new Pickup { isTempItem = true } }));
            // A null controller must give false without throwing, since an exception would fail
            // the test.
            Assert.False(Cloned(null));
        }

        /// <summary>
        /// Builds a hit that meets every condition for an orb: an attacker whose body has a main
        /// hurt box, proc coefficient 1, a Secondary source and DUT's modded damage type. The hurt
        /// box is returned so the orb's target can be compared by reference.
        /// </summary>
        static DamageInfo DutHit(out HurtBox attackerHurtBox)
        {
            var attacker = new GameObject();
            attackerHurtBox = attacker.AddComponent<HurtBox>();
            attacker.AddComponent<CharacterBody>().mainHurtBox = attackerHurtBox;
            var hit = new DamageInfo { attacker = attacker, procCoefficient = 1f, position = new Vector3(1f, 2f, 3f) };
            hit.damageType.damageSource = DamageSource.Secondary;
            DamageAPI.AddModdedDamageType(ref hit.damageType, DUT.DUTDamageType);
            return hit;
        }

        /// <summary>
        /// The count is a difference because OrbManager.instance and its list persist across tests,
        /// so earlier orbs stay in it.
        /// </summary>
        static int OrbsAfter(DamageInfo hit)
        {
            int before = OrbManager.instance.orbs.Count;
            new GameObject().AddComponent<HealthComponent>().TakeDamageProcess(hit);
            return OrbManager.instance.orbs.Count - before;
        }

        [Fact]
        public void DutSkillHitSendsOneRedOrbFromTheHitToTheAttacker()
        {
            Started.Ensure();
            DamageInfo hit = DutHit(out HurtBox attackerHurtBox);

            Assert.Equal(1, OrbsAfter(hit));
            // orbs[^1] is the orb most recently added, the one this hit produced.
            var orb = Assert.IsType<DUTRedOrb>(OrbManager.instance.orbs[^1]);
            Assert.Equal(hit.position, orb.origin);
            Assert.Same(attackerHurtBox, orb.target);
        }

        [Fact]
        public void DutHitMissingAnyConditionSendsNoOrb()
        {
            Started.Ensure();
            DamageInfo notDut = DutHit(out _);
            notDut.damageType.damageTypeExtended = 0;
            DamageInfo notSkill = DutHit(out _);
            notSkill.damageType.damageSource = DamageSource.Equipment;
            DamageInfo noProc = DutHit(out _);
            noProc.procCoefficient = 0f;
            DamageInfo noAttacker = DutHit(out _);
            noAttacker.attacker = null;

            Assert.Equal(0, OrbsAfter(notDut));
            Assert.Equal(0, OrbsAfter(notSkill));
            Assert.Equal(0, OrbsAfter(noProc));
            Assert.Equal(0, OrbsAfter(noAttacker));

            // Setting DUTDamageType to default leaves the hit carrying the reserved type while DUT
            // no longer recognises it. The finally restores the static field, which later tests
            // share.
            DamageInfo unreserved = DutHit(out _);
            DamageAPI.ModdedDamageType reserved = DUT.DUTDamageType;
            DUT.DUTDamageType = default;
            try
            {
                Assert.Equal(0, OrbsAfter(unreserved));
            }
            finally
            {
                DUT.DUTDamageType = reserved;
            }
        }

        [Fact]
        public void WithBetaOffAtStartTakeDamageIsNotHooked()
        {
            // A fresh temporary folder means this start finds no .cfg of its own.
            Assembly alone = Started.StartAlone(System.IO.Directory.CreateTempSubdirectory("mdh-beta-off").FullName);
            // The plug-in's base type comes from the stubs copy in the new load context. Harmony
            // is therefore queried about that copy's methods, not those of the shared start.
            Assembly stubs = alone.GetType("StarstormSquared.Plugin").BaseType.Assembly;

            Assert.Null(Harmony.GetPatchInfo(stubs.GetType("RoR2.HealthComponent").GetMethod("TakeDamageProcess")));
            // Clone being patched shows the alone start did run, so the null above means the hook
            // was skipped, not that nothing started.
            Assert.NotNull(Harmony.GetPatchInfo(stubs.GetType("EntityStates.CloneDrone.CloneDroneSearch").GetMethod("Clone")));
        }
    }
}
