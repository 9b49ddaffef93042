// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace RoR2
{
    public class WormBodyPositions2
    {
        public void FireImpactBlastAttack(UnityEngine.Vector3 impactPosition) { }
        public void FireMeatballs(UnityEngine.Vector3 impactNormal, UnityEngine.Vector3 impactPosition, UnityEngine.Vector3 forward, int meatballCount, float meatballAngle, float meatballForce) { }
        public void FixedUpdate() { }
        public void OnDestroy() { }
    }
}
