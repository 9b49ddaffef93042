// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.DefectiveUnit
{
    public class Denial
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
    }

    public class DenialProjectile
    {
        public void FireProjectile() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class Detonate
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
