// Plain stand-in for another mod (SS2): the types that the hook helpers name, each
// declaring the methods that their Target() looks up, with plain bodies.

namespace SS2.Interactables
{
    public class LunarGambler
    {
        public void Initialize() { }
        public bool IsAvailable(RoR2.ContentManagement.ContentPack contentPack) => default;
        public void SpawnTable(RoR2.Stage stage) { }
    }
}
