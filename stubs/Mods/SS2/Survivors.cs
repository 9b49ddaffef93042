// Plain stand-in for another mod (SS2): the DUT survivor's damage type, default until SS2
// reserves it through R2API's DamageAPI.
using R2API;

namespace SS2.Survivors
{
    public class DUT
    {
        public static DamageAPI.ModdedDamageType DUTDamageType;
    }
}
