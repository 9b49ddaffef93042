using EntityStates.AcidLarva;
using EntityStates.Bison;
using EntityStates.FalseSonBoss;
using EntityStates.MajorConstruct.Weapon;
using MonoDetour;
using MonoDetour.DetourTypes;
using RoR2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Hooks made through DamageSourceForEnemies' helpers run around the stand-in methods. Hooks
    /// stay for the process, so every case hooks a method of its own.
    /// </summary>
    public class HookTests
    {
        [Fact]
        public void PrefixArgumentReachesTheOriginalAndPostfixSeesIt()
        {
            var replaced = new BulletAttack();
            BulletAttack seen = null;
            // The prefix swaps the ref argument, and the postfix records the value it holds after
            // the original has run.
            Mdh.EntityStates.MajorConstruct.Weapon.FireLaser.ModifyBullet.Prefix((FireLaser self, ref BulletAttack bullet) => bullet = replaced);
            Mdh.EntityStates.MajorConstruct.Weapon.FireLaser.ModifyBullet.Postfix((FireLaser self, ref BulletAttack bullet) => seen = bullet);

            var bulletAttack = new BulletAttack();
            new FireLaser().ModifyBullet(ref bulletAttack);

            // The caller's own variable changed because the argument is passed by ref through
            // prefix, original and postfix.
            Assert.Same(replaced, bulletAttack);
            Assert.Same(replaced, seen);
        }

        [Fact]
        public void ControlFlowPrefixSkipsTheOriginalOnlyWhenItSaysSo()
        {
            ReturnFlow flow = ReturnFlow.None;
            Mdh.EntityStates.AcidLarva.LarvaLeap.GetBlastDamageType.ControlFlowPrefix((LarvaLeap self, ref DamageTypeCombo returnValue) =>
            {
                returnValue.damageSource = DamageSource.Special;
                return flow;
            });

            // The prefix writes Special both times. The first call still returns NoneSpecified,
            // which shows the original ran and its result replaced the prefix's write.
            DamageTypeCombo ran = new LarvaLeap().GetBlastDamageType();
            flow = ReturnFlow.SkipOriginal;
            DamageTypeCombo skipped = new LarvaLeap().GetBlastDamageType();

            Assert.Equal(DamageSource.NoneSpecified, ran.damageSource);
            Assert.Equal(DamageSource.Special, skipped.damageSource);
        }

        [Fact]
        public void PostfixOnAStaticMethodReplacesTheReturnValue()
        {
            var replaced = new OverlapAttack();
            Mdh.EntityStates.FalseSonBoss.FalseSonBossGenericStateWithSwing.GenerateClubOverlapAttack.Postfix(
                (ref UnityEngine.GameObject attacker, ref float damage, ref HitBoxGroup group, ref bool isCrit, ref TeamIndex team, ref float push, ref OverlapAttack returnValue) => returnValue = replaced);

            // The arguments do not matter, because the postfix replaces whatever the original
            // returns.
            Assert.Same(replaced, FalseSonBossGenericStateWithSwing.GenerateClubOverlapAttack(null, 1f, null, false, default, 0f));
        }

        [Fact]
        public void ILHookHandsTheManipulatorTheTargetBody()
        {
            int called = 0;
            Mdh.EntityStates.Bison.Charge.FixedUpdate.ILHook(info => called++);

            // The manipulator ran once while the hook was being installed; FixedUpdate itself is
            // never called.
            Assert.Equal(1, called);
        }

        [Fact]
        public void HookRunsWithItsOwnManagerAndNotWhenNotAppliedByDefault()
        {
            bool own = false, notApplied = false;
            Mdh.EntityStates.Bison.Charge.OnEnter.Prefix(self => own = true, manager: new MonoDetourManager("Tests"));
            // With applyByDefault false, the hook is created but never applied, so this prefix
            // must not run.
            Mdh.EntityStates.Bison.Headbutt.OnEnter.Prefix(self => notApplied = true, applyByDefault: false);

            new Charge().OnEnter();
            new Headbutt().OnEnter();

            Assert.True(own);
            Assert.False(notApplied);
        }
    }
}
