// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace RoR2
{
    public class TarTetherController
    {
        public void DoDamageTick(ref bool mulch) { }
        public void FixedUpdate() { }
    }
}
