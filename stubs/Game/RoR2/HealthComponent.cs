// Plain stand-in for the game: what a hit carries, and the components that take hits and that a
// hit comes from.
using System.Runtime.CompilerServices;
using UnityEngine;

namespace RoR2
{
    public class HealthComponent : Component
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void TakeDamageProcess(DamageInfo damageInfo) { }
    }

    public class DamageInfo
    {
        public DamageTypeCombo damageType;
        public GameObject attacker;
        public float procCoefficient;
        public Vector3 position;
    }

    public class CharacterBody : Component
    {
        public HurtBox mainHurtBox;
    }

    public class HurtBox : Component
    {
    }
}
