// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.Halcyonite
{
    public class TriLaser
    {
        public void FireTriLaser() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class WhirlWindPersuitCycle
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
        public void UpdateAttack() { }
    }
}
