// Working replacement for R2API's DamageAPI: modded damage types, reserved at run time and carried
// in a hit's DamageTypeCombo, one bit of damageTypeExtended each.
using System;
using System.Threading;
using RoR2;

namespace R2API
{
    public static class DamageAPI
    {
        /// <summary>
        /// A reserved modded damage type; default is none.
        /// </summary>
        public enum ModdedDamageType
        {
        }

        const int capacity = 64;
        static int reserved;

        public static ModdedDamageType ReserveDamageType()
        {
            int index = Interlocked.Increment(ref reserved);
            if (index > capacity)
                throw new InvalidOperationException($"No more than {capacity} modded damage types can be reserved.");
            return (ModdedDamageType)index;
        }

        public static void AddModdedDamageType(ref DamageTypeCombo damageType, ModdedDamageType moddedDamageType)
        {
            if (!IsReserved(moddedDamageType))
                throw new ArgumentOutOfRangeException(nameof(moddedDamageType), moddedDamageType, "not a reserved modded damage type");
            damageType.damageTypeExtended |= Bit(moddedDamageType);
        }

        public static bool HasModdedDamageType(ref DamageTypeCombo damageType, ModdedDamageType moddedDamageType) =>
            IsReserved(moddedDamageType) && (damageType.damageTypeExtended & Bit(moddedDamageType)) != 0;

        static bool IsReserved(ModdedDamageType moddedDamageType) => moddedDamageType > 0 && (int)moddedDamageType <= Volatile.Read(ref reserved);

        static ulong Bit(ModdedDamageType moddedDamageType) => 1UL << ((int)moddedDamageType - 1);
    }
}
