// Plain stand-in for the game: the types that the hook helpers name, each declaring the methods
// that their Target() looks up, with plain bodies.

namespace EntityStates.CaptainSupplyDrop
{
    public class HackingMainState
    {
        public void FixedUpdate() { }
        public void OnEnter() { }
        public void OnExit() { }
        public RoR2.PurchaseInteraction ScanForTarget() => default;
    }
}
