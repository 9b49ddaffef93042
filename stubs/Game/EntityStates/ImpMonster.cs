// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.ImpMonster
{
    public class DoubleSlash
    {
        public void FixedUpdate() { }
        public void HandleSlash(string animatorParamName, string muzzleName, string hitBoxGroupName) { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
