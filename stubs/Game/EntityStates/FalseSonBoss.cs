// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

using System.Runtime.CompilerServices;

namespace EntityStates.FalseSonBoss
{
    public class CorruptedPaths
    {
        public RoR2.BlastAttack.Result DetonateAuthority() => default;
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class CorruptedPathsDash
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class FalseSonBossGenericStateWithSwing
    {
        public void FixedUpdate() { }
        /// <summary>
        /// This stub returns null for any arguments, while the game's method builds and returns the
        /// club swing's OverlapAttack from the attacker, damage, hit box group, crit and team
        /// given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RoR2.OverlapAttack GenerateClubOverlapAttack(UnityEngine.GameObject attacker, float inDamageStat, RoR2.HitBoxGroup hitBoxGroup, bool isCrit, RoR2.TeamIndex team, float pushAwayForceOverride) => default;
        public void OnEnter() { }
    }

    public class FissureSlam
    {
        public RoR2.BlastAttack.Result DetonateAuthority() => default;
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class LunarRain
    {
        public RoR2.BlastAttack.Result DetonateAuthority() => default;
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class PrimeDevastator
    {
        public RoR2.BlastAttack.Result DetonateAuthority() => default;
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class TaintedOffering
    {
        public void FireProjectile() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
