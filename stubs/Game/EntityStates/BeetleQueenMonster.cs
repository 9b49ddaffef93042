// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.BeetleQueenMonster
{
    public class FireSpit
    {
        public void FireBlob(UnityEngine.Ray aimRay, float bonusPitch, float bonusYaw, float speed) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
