// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.VoidMegaCrab.BackWeapon
{
    public class FireVoidMissiles
    {
        public void FireMissile() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}

namespace EntityStates.VoidMegaCrab.Weapon
{
    public class FireCrabCannonBase
    {
        public void FireProjectile() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}
