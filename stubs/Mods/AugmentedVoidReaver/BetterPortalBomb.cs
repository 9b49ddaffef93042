// Plain stand-in for another mod (AugmentedVoidReaver): the types that the hook helpers name, each
// declaring the methods that their Target() looks up, with plain bodies.

namespace AugmentedVoidReaver
{
    public class BetterPortalBomb
    {
        public void FireBomb(UnityEngine.Vector3 targetPos) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
