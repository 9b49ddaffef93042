// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.Scorchling
{
    public class ScorchlingBreach
    {
        public RoR2.BlastAttack.Result DetonateAuthority() => default;
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class ScorchlingLavaBomb
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
        public void Spit() { }
    }
}
