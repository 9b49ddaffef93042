// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.Tanker
{
    public class Accelerant
    {
        public void FireGooProjectile() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }

    public class Ignite
    {
        public void FireFlamethrower(string muzzleString) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}

namespace EntityStates.Tanker.GreasePuddle
{
    public class IgniteGrease
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
