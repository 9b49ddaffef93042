// Plain stand-in for another mod (SS2): the orb that carries DUT's charge.

namespace SS2.Orbs
{
    public class DUTRedOrb : RoR2.Orbs.Orb
    {
    }
}
