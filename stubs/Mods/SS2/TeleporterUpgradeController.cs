// Plain stand-in for another mod (SS2): the types that the hook helpers name, each
// declaring the methods that their Target() looks up, with plain bodies.

namespace SS2
{
    public class TeleporterUpgradeController
    {
        public void Awake() { }
        public void FixedUpdate() { }
        public static void Init() { }
        public void OnEnable() { }
    }
}
