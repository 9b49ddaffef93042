// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.NullifierMonster
{
    public class FirePortalBomb
    {
        public void FireBomb(UnityEngine.Ray fireRay) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
