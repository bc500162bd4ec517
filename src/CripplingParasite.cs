/*
 * Defines a legendary card with two parts. SetupCard adds life steal, health, damage and reload
 * time, and Added appends the Dazzle card's first spawn object to the gun. Its
 * CripplingParasiteEffect then puts a magenta poison component on every projectile fired. The card
 * class makes the one-time changes when the card is added, while the effect class acts on each
 * shot. Removed is empty.
 */
using RarityLib.Utils;
using System.Collections.Generic;
using System.Linq;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using ModsPlus;
using UnityEngine;

namespace QuaviNia.Cards
{
    public class CripplingParasite : CustomEffectCard<CripplingParasiteEffect>
    {
        /// <summary>
        /// Starts null; nothing in this class assigns it.
        /// </summary>
        internal static CardInfo Card = null;

        /// <summary>
        /// Six display lines. The last is flagged negative, so the 0.5 second reload increase shows
        /// as a drawback. "Add Dazzle Effect" and "Damage Over 2 Sec" describe the work done in
        /// Added and OnShoot, not SetupCard values.
        /// </summary>
        public override CardDetails Details
        {
            get
            {
                return new CardDetails
                {
                    Title = "Crippling Parasite",
                    Description = "A prehistoric parasite leeching the life of its host and reducing movement",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = RarityUtils.GetRarity("Legendary"),
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[]
                    {
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+50%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Life Steal"
                        },
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+35%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Health"
                        },
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+35%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Damage"
                        },
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "Add",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Dazzle Effect"
                        },
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "Damage",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Over 2 Sec"
                        },
                        new CardInfoStat
                        {
                            positive = false,
                            amount = "+0.5 Sec",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Reload Time"
                        }
                    }
                };
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 0.50, 1.35 and 1.35 are the "+50%", "+35%" and "+35%" lines. reloadTimeAdd is in
            // seconds, matching "+0.5 Sec".
            statModifiers.lifeSteal = 0.50f;
            statModifiers.health = 1.35f;
            gun.damage = 1.35f;
            gun.reloadTimeAdd = 0.5f;
        }

        /// <summary>
        /// Edits the gun passed in directly instead of setting a value in SetupCard.
        /// </summary>
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // gun.objectsToSpawn is an array, so it is copied to a list to append to and then
            // written back as a new array.
            List<ObjectsToSpawn> objectsToSpawn = gun.objectsToSpawn.ToList();
            // Borrows the first spawn object from the game's Dazzle card prefab. If the resource
            // is missing, Load gives null and GetComponent throws. If the prefab's
            // objectsToSpawn is empty, indexing [0] throws.
            ObjectsToSpawn objToAdd = Resources.Load<GameObject>("0 cards/Dazzle").GetComponent<Gun>().objectsToSpawn[0];
            objectsToSpawn.Add(objToAdd);
            // Each call to Added appends one more entry, so adding this card twice puts the Dazzle
            // spawn object on the gun twice.
            gun.objectsToSpawn = objectsToSpawn.ToArray();
        }

        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
    }

    /// <summary>
    /// Acts on each shot: it changes no stats, only the projectiles fired.
    /// </summary>
    public class CripplingParasiteEffect : CardEffect
    {
        public override void OnShoot(UnityEngine.GameObject projectile)
        {
            // A fresh RayHitPoison is added to each projectile in OnShoot, so every shot carries
            // its own poison settings.
            RayHitPoison poison = projectile.AddComponent<RayHitPoison>();
            poison.color = Color.magenta;
            // A time of 2 matches the "Over 2 Sec" line, and an interval of 0.125 splits those 2
            // seconds into 16 steps.
            poison.time = 2f;
            poison.interval = 0.125f;
        }
    }
}
