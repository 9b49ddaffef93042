// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.VoidJailer.Weapon
{
    public class Capture2
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
