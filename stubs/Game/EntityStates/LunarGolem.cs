// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.LunarGolem
{
    public class FireTwinShots
    {
        public void Fire() { }
        public void FireSingle(string muzzleName, UnityEngine.Vector3 aimDirection, bool flipProjectile) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
