// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.TitanMonster
{
    public class FireFist
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
        public void PlaceSingleDelayBlast(UnityEngine.Vector3 position, float delay) { }
    }

    public class FireGoldMegaLaser
    {
        public void FixedUpdate() { }
    }

    public class FireMegaLaser
    {
        public void FireBullet(UnityEngine.Transform modelTransform, UnityEngine.Ray aimRay, string targetMuzzle, float maxDistance) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
