// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.ScavMonster
{
    public class FireEnergyCannon
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
    }

    public class ThrowSack
    {
        public void Fire() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
