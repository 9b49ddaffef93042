// Plain stand-in for another mod (SS2): the types that the hook helpers name, each
// declaring the methods that their Target() looks up, with plain bodies.

namespace SS2.Items
{
    public class AffixUltra
    {
        public void Initialize() { }
    }

    public class ErraticGadget
    {
        public void Initialize() { }
        public void LightningOrb_OnArrival(On.RoR2.Orbs.LightningOrb.orig_OnArrival orig, RoR2.Orbs.LightningOrb self1) { }
        public void LightningStrikeOrb_OnArrival(On.RoR2.Orbs.LightningStrikeOrb.orig_OnArrival orig, RoR2.Orbs.LightningStrikeOrb self1) { }
    }
}
