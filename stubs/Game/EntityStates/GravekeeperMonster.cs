// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.GravekeeperMonster.Weapon
{
    public class GravekeeperBarrage
    {
        public void FireBlob(UnityEngine.Ray projectileRay, float bonusPitch, float bonusYaw) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
