// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

using System.Runtime.CompilerServices;

namespace EntityStates.Bison
{
    public class Charge
    {
        public void FixedUpdate() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnEnter() { }
        public void OnExit() { }
        public void ResetOverlapAttack() { }
    }

    public class Headbutt
    {
        public void FixedUpdate() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnEnter() { }
    }
}
