// Plain stand-in for the game's engine: the base of its objects, which tests false when missing.

namespace UnityEngine
{
    public class Object
    {
        public static implicit operator bool(Object exists) => exists is not null;
    }
}
