// Plain stand-in for the game's generated hook delegates (On.*): the orig_ delegates that the
// helpers name.

namespace On.RoR2.Orbs
{
    public static class LightningOrb
    {
        public delegate void orig_OnArrival(global::RoR2.Orbs.LightningOrb self);
    }

    public static class LightningStrikeOrb
    {
        public delegate void orig_OnArrival(global::RoR2.Orbs.LightningStrikeOrb self);
    }
}

namespace On.RoR2.UI
{
    public static class AmbientLevelDisplay
    {
        public delegate void orig_Update(global::RoR2.UI.AmbientLevelDisplay self);
    }
}
