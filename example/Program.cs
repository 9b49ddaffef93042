// The host's part: loads both plug-ins from their assemblies as the loader does (each one created,
// logged and its Awake called), with the config folder given on the command line or a default one,
// then lets the game run a few moments: two clone-drone searches and one DUT hit.
using System;
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Bootstrap;
using EntityStates.CloneDrone;
using R2API;
using RoR2;
using RoR2.Orbs;
using SS2.Survivors;
using UnityEngine;

if (args.Length > 0)
    Paths.ConfigPath = Path.GetFullPath(args[0]);
Console.WriteLine("Config folder: " + Paths.ConfigPath);

// SS2's part, done before the plug-ins start: beta content on and DUT's damage type reserved.
SS2.SS2Config.enableBeta.value = true;
DUT.DUTDamageType = DamageAPI.ReserveDamageType();

foreach (string name in new[] { "DamageSourceForEnemies", "StarstormSquared" })
    Chainloader.LoadPlugins(Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, name + ".dll")));
Console.WriteLine("Plug-ins loaded: " + string.Join(", ", Chainloader.PluginInfos.Keys));

foreach (bool temporary in new[] { true, false })
{
    var search = new CloneDroneSearch { gpc = new GenericPickupController { pickup = new Pickup { isTempItem = temporary } } };
    search.Clone();
    Console.WriteLine($"Clone drone search over a {(temporary ? "temporary" : "normal")} pickup: {(search.cloned ? "cloned" : "not cloned")}");
}

var attacker = new GameObject();
HurtBox attackerHurtBox = attacker.AddComponent<HurtBox>();
attacker.AddComponent<CharacterBody>().mainHurtBox = attackerHurtBox;
var hit = new DamageInfo { attacker = attacker, procCoefficient = 1f, position = new Vector3(4f, 0f, 2f) };
hit.damageType.damageSource = DamageSource.Primary;
DamageAPI.AddModdedDamageType(ref hit.damageType, DUT.DUTDamageType);
new GameObject().AddComponent<HealthComponent>().TakeDamageProcess(hit);
Console.WriteLine($"DUT skill hit at {hit.position}: {OrbManager.instance.orbs.Count} orb(s) sent");
foreach (Orb orb in OrbManager.instance.orbs)
    Console.WriteLine($"  {orb.GetType().Name} from {orb.origin} to {(orb.target == attackerHurtBox ? "the attacker's main hurt box" : "elsewhere")}");
