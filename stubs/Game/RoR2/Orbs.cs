// Plain stand-in for the game: orbs, and the manager that keeps the orbs that it is given.
using System.Collections.Generic;
using UnityEngine;

namespace RoR2.Orbs
{
    public class Orb
    {
        public Vector3 origin;
        public HurtBox target;
    }

    public class OrbManager
    {
        public static OrbManager instance { get; } = new();

        public readonly List<Orb> orbs = new();

        public void AddOrb(Orb orb) => orbs.Add(orb);
    }

    public class LightningOrb : Orb
    {
    }

    public class LightningStrikeOrb : Orb
    {
    }
}
