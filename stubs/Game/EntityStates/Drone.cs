// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.Drone.DroneBombardment
{
    public class BombardmentDroneProjectileEffect
    {
        public void ExecuteRadialAttack() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }

    public class BombardmentDroneSkill
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
        public void SpawnBombardmentRays() { }
    }
}

namespace EntityStates.Drone.DroneCopycat
{
    public class FireLaserDisc
    {
        public void Fire() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}

namespace EntityStates.Drone.DroneWeapon
{
    public class FireGatling
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class FireMegaTurret
    {
        /// <summary>
        /// Empty in this stub, so calling it fires nothing; in the game this method fires the
        /// turret's bullet attack from the named muzzle.
        /// </summary>
        public void FireBullet(string muzzleString) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class FireMissileBarrage
    {
        public void FireMissile(string targetMuzzle) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class FireTurret
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class FireTwinRocket
    {
        public void FireProjectile(string muzzleString) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
