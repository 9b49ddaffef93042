// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.BrotherMonster
{
    public class ExitSkyLeap
    {
        public void FireRingAuthority() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }

    public class FistSlam
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class UltChannelState
    {
        public void FireWave() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class WeaponSlam
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}

namespace EntityStates.BrotherMonster.Weapon
{
    public class FireLunarShards
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
