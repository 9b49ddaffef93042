// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.SolusHeart
{
    public class DDOS
    {
        public void FireProjectile(UnityEngine.Transform transform) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }

    public class FireOrbitalStrike
    {
        public void ModifyFireProjectileInfo(ref RoR2.Projectile.FireProjectileInfo projectileInfo) { }
        public void OnEnter() { }
    }

    public class GroundSlamState
    {
        public void Detonate() { }
        public void OnExit() { }
    }

    public class Underclock
    {
        public void ModifyFireProjectileInfo(ref RoR2.Projectile.FireProjectileInfo projectileInfo) { }
        public void OnEnter() { }

        public class QuickCastLongLasting
        {
            public void ModifyFireProjectileInfo(ref RoR2.Projectile.FireProjectileInfo projectileInfo) { }
        }
    }
}
