// Plain stand-in for another mod (SS2): the types that the hook helpers name, each
// declaring the methods that their Target() looks up, with plain bodies.

namespace SS2
{
    public class EtherealBehavior
    {
        public void AmbientLevelDisplay_Update(On.RoR2.UI.AmbientLevelDisplay.orig_Update orig, RoR2.UI.AmbientLevelDisplay self1) { }
        public static void Init() { }
        public void SetEtherealsCompleted(int etherealsCompleted) { }
        public void SpawnShrine() { }
    }
}
