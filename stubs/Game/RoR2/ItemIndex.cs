// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace RoR2
{
    public enum ItemIndex
    {
    }
}
