// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.VagrantMonster
{
    public class FireMegaNova
    {
        public void Detonate() { }
        public void OnExit() { }
    }

    public class FireTrackingBomb
    {
        public void FireBomb() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}

namespace EntityStates.VagrantMonster.Weapon
{
    public class JellyBarrage
    {
        public void FireBlob(UnityEngine.Ray projectileRay, float bonusPitch, float bonusYaw) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
