// Plain stand-in for another mod (EnemiesPlus): the types that the hook helpers name, each
// declaring the methods that their Target() looks up, with plain bodies.

namespace EnemiesPlus.Content.Beetle
{
    public class BeetleSpit
    {
        public void Fire() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}

namespace EnemiesPlus.Content.Imp
{
    public class ImpVoidSpike
    {
        public void FixedUpdate() { }
        public void HandleSlash(string animatorParamName, string muzzleName) { }
        public void OnEnter() { }
        public void OnExit() { }
    }
}

namespace EnemiesPlus.Content.Wisp
{
    public class FireBlast
    {
        public void Fire() { }
        public void FixedUpdate() { }
        public void OnEnter() { }
    }
}
