// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.VultureHunter.Body
{
    public class BombingRun
    {
        public void BombingRunFixedUpdate() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class BombingRunLaser
    {
        public void BombingRunFixedUpdate() { }
        public void FireLaserProjectile(UnityEngine.Vector3 endPosition) { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class ThrowSpear
    {
        public void ModifyProjectileInfo(ref RoR2.Projectile.FireProjectileInfo fireProjectileInfo) { }
        public void OnEnter() { }
    }

    public class ThrowTeleportSpear
    {
        public void FireSpearProjectile(UnityEngine.Vector3 targetPosition) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}

namespace EntityStates.VultureHunter.Weapon
{
    public class Calldown
    {
        public void FireProjectile(UnityEngine.Vector3 position) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class FireSolusLaser
    {
        public void FireBullet(UnityEngine.Transform modelTransform, UnityEngine.Ray aimRay, string targetMuzzle, float maxDistance) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
