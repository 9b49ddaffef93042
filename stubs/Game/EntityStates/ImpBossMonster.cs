// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.ImpBossMonster
{
    public class BlinkState
    {
        public void ExitCleanup() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class FireVoidspikes
    {
        public void FireSpikeAuthority(UnityEngine.Ray aimRay, float bonusPitch, float bonusYaw, float speed) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class GroundPound
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
