// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.GravekeeperBoss
{
    public class FireHook
    {
        public void FireSingleHook(UnityEngine.Ray aimRay, float bonusPitch, float bonusYaw) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
