// Plain stand-in for another mod (MSU): the types that the hook helpers name, each
// declaring the methods that their Target() looks up, with plain bodies.

namespace MSU
{
    public class GameplayEventTextController
    {
        public void Awake() { }
        public void DequeueAndInitializeRequest() { }
        public void OnEnable() { }
        public void Start() { }
    }
}
