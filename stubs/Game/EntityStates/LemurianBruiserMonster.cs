// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.LemurianBruiserMonster
{
    public class FireMegaFireball
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class Flamebreath
    {
        public void FireFlame(string muzzleString) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
