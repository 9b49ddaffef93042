// Plain stand-in for the game: a pickup lying in the world, and what it holds.

namespace RoR2
{
    public class GenericPickupController
    {
        public Pickup pickup;
    }

    public struct Pickup
    {
        public bool isTempItem;
    }
}
