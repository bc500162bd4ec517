/*
 * Defines an uncommon card that removes bullet gravity, halves bullet speed and adds homing by
 * borrowing the spawn object from a card prefab loaded at "0 cards/Homing". SetupCard does all of
 * it, and Added and Removed are empty.
 */
using RarityLib.Utils;
using ModsPlus;
using System.Linq;
using UnityEngine;

namespace QuaviNia.Cards
{
public class PuppyProjectiles : SimpleCard
{
    internal static CardInfo Card { get; private set; }
    public override CardDetails Details
    {
        get
        {
            return new CardDetails
            {
                Title = "Puppy Projectiles",
                Description = "Gentle bullets that will follow you around. Like a cute puppy!",
                ModName = "TBNRC",
                Art = null,
                Rarity = CardInfo.Rarity.Uncommon,
                Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                Stats = new CardInfoStat[] 
                {
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "Zero",
                        stat = "Gravity",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat
                    {
                        positive = false,
                        amount = "-50%",
                        stat = "Bullet Speed",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                }
            };
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
    {
        // 0 for the Zero Gravity line, and 0.5 on the next line for -50% Bullet Speed.
        gun.gravity = 0f;
        gun.projectileSpeed = 0.5f;
        // Copies the existing spawn entries into a list so they are kept when the homing entry is
        // appended.
        var list = gun.objectsToSpawn.ToList();
        // Loads the prefab from Resources, takes its Gun component and reads the first entry of
        // its objectsToSpawn. Resources.Load returns null for a missing path, and an empty array
        // there would make the [0] index throw.
        ObjectsToSpawn homing = Resources.Load<GameObject>("0 cards/Homing").GetComponent<Gun>().objectsToSpawn[0];
        list.Add(homing);
        // Writes back a new array with the homing entry last.
        gun.objectsToSpawn = list.ToArray();
    }
    protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
    protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
}
}
