// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates
{
    public class BaseState
    {
        public RoR2.OverlapAttack InitMeleeOverlap(float damageCoefficient, UnityEngine.GameObject hitEffectPrefab, UnityEngine.Transform modelTransform, string hitboxGroupName) => default;
        public void OnEnter() { }
    }
}
