// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.RoboBallMini.Weapon
{
    public class FireEyeBeam
    {
        public void ModifyBullet(RoR2.BulletAttack bulletAttack) { }
    }
}
