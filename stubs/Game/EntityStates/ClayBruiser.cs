// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.ClayBruiser.Weapon
{
    public class MinigunFire
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
        public void OnFireAuthority() { }
    }

    public class MinigunState
    {
        public void OnExit() { }
    }
}
