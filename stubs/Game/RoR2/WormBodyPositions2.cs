// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace RoR2
{
    public class WormBodyPositions2
    {
        public void FireImpactBlastAttack(ref UnityEngine.Vector3 impactPosition) { }
        public void FireMeatballs(ref UnityEngine.Vector3 impactNormal, ref UnityEngine.Vector3 impactPosition, ref UnityEngine.Vector3 forward, ref int meatballCount, ref float meatballAngle, ref float meatballForce) { }
        public void FixedUpdate() { }
        public void OnDestroy() { }
    }
}
