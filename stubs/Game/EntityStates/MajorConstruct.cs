// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

using System.Runtime.CompilerServices;

namespace EntityStates.MajorConstruct.Weapon
{
    public class FireLaser
    {
        public void FixedUpdate() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ModifyBullet(ref RoR2.BulletAttack bulletAttack) { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class TerminateLaser
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
