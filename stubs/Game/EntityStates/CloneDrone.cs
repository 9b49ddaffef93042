// Plain stand-in for the game: the clone drone's states, each declaring the methods that the
// helpers' Target() look up. CloneDroneSearch.Clone leaves a trace that it ran.
using System.Runtime.CompilerServices;
using RoR2;

namespace EntityStates.CloneDrone
{
    public class CloneDroneCook
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
    }

    public class CloneDroneSearch
    {
        public GenericPickupController gpc;
        public bool cloned;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clone()
        {
            cloned = true;
        }

        public void OnEnter() { }
        public void OnExit() { }
    }
}
