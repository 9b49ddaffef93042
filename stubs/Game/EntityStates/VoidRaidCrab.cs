// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.VoidRaidCrab
{
    public class SpinBeamAttack
    {
        public void FireBeamBulletAuthority() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}

namespace EntityStates.VoidRaidCrab.Weapon
{
    public class BaseFireMultiBeam
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
    }

    public class FireMissiles
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
