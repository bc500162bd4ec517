/*
 * Defines an uncommon card that makes projectiles larger at the cost of damage. Both changes are
 * set entirely through two values in SetupCard, and Added and Removed are empty.
 */
using HarmonyLib;
using ModsPlus;
using RarityLib.Utils;
using UnboundLib;
using UnboundLib.Cards;

namespace QuaviNia.Cards
{
    public class DecompressedBullets : SimpleCard
    {
        /// <summary>
        /// Starts null; nothing in this class assigns it.
        /// </summary>
        internal static CardInfo Card = null;

        public override SimpleCard.CardDetails Details
        {
            get
            {
                // Builds new details on each get. The "+400%" and "-35%" strings are display text
                // and are not read by SetupCard.
                return new SimpleCard.CardDetails
                {
                    Title = "Decompressed Bullets",
                    Description = "Spread of the damage of the bullets, making them bigger, but reducing damage",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = CardInfo.Rarity.Uncommon,
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[]
                    {
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+400%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Projectile Size"
                        },
                        new CardInfoStat
                        {
                            positive = false,
                            amount = "-35%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Damage"
                        }
                    }
                };
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 5 is 1 + 4, matching "+400%"; a value of 4 would show only +300%.
            gun.projectileSize = 5f;
            // 0.65 is 1 − 0.35, matching the "-35%" damage line.
            gun.damage = 0.65f;
        }

        /// <summary>
        /// Left empty, as is Removed: nothing needs a per-player change.
        /// </summary>
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
    }
}
