// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace RoR2.Projectile
{
    public struct FireProjectileInfo
    {
    }

    public class MegacrabProjectileController
    {
        public void FixedUpdate() { }
        public void OnDestroy() { }
    }
}
