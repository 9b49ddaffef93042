// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.LunarWisp
{
    public class FireLunarGuns
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
        public void OnFireAuthority() { }
    }

    public class SeekingBomb
    {
        public void FireBomb() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
