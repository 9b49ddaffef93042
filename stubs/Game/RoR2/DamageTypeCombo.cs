// Plain stand-in for the game: a hit's damage type, with the source that it comes from and the
// extended bits that mods (R2API's DamageAPI) carry their own damage types in.

namespace RoR2
{
    public struct DamageTypeCombo
    {
        public ulong damageTypeExtended;
        public DamageSource damageSource;

        public bool IsDamageSourceSkillBased =>
            (damageSource & (DamageSource.Primary | DamageSource.Secondary | DamageSource.Utility | DamageSource.Special)) != 0;
    }

    [System.Flags]
    public enum DamageSource
    {
        NoneSpecified = 0,
        Primary = 1,
        Secondary = 2,
        Utility = 4,
        Special = 8,
        Equipment = 16,
    }
}
