// Plain stand-in for another mod (SS2): the types that the hook helpers name, each
// declaring the methods that their Target() looks up, with plain bodies.

namespace SS2.Components
{
    public class ChirrFriendController
    {
        public void Awake() { }
        public void FixedUpdate() { }
        public bool ItemFilter(RoR2.ItemIndex itemIndex) => default;
        public void OnEnable() { }
    }

    public class ChirrFriendTracker
    {
        public bool CheckBody(RoR2.CharacterBody body) => default;
    }

    public class CustomEliteDirector
    {
        public void Awake() { }
        public void FixedUpdate() { }
        public static void Init() { }
        public void ModifySpawn(RoR2.CombatDirector director, RoR2.SpawnCard.SpawnResult spawnResult) { }
    }
}
