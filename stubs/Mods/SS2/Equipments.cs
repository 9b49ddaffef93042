// Plain stand-in for another mod (SS2): the types that the hook helpers name, each
// declaring the methods that their Target() looks up, with plain bodies.

namespace SS2.Equipments
{
    public class AffixPurple
    {
        public bool IsAvailable(RoR2.ContentManagement.ContentPack contentPack) => default;
    }
}
