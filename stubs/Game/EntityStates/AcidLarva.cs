// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

using System.Runtime.CompilerServices;

namespace EntityStates.AcidLarva
{
    public class LarvaLeap
    {
        public RoR2.BlastAttack.Result DetonateAuthority() => default;
        public void FireProjectile() { }
        public void FixedUpdate() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RoR2.DamageTypeCombo GetBlastDamageType() => default;
        public void OnEnter() { }
        public void OnExit() { }
    }
}
