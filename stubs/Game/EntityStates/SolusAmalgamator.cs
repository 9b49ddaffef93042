// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.SolusAmalgamator
{
    public class ArtilleryStrike
    {
        public void FireMissiles(float salvoDelay) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class FlamethrowerCannon
    {
        public void FireFlamethrower(string muzzleString) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class FlamethrowerTurret
    {
        public void FireFlamethrower(string muzzleString, UnityEngine.Vector3 direction, UnityEngine.Vector3 origin) { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class ShockArmor
    {
        public void ApplyShock() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
