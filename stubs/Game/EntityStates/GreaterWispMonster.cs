// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.GreaterWispMonster
{
    public class FireCannons
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
