/*
 * Defines a common card that raises movement speed by 35% and jump height by 15%, and adds one
 * jump. Details supplies the text and rarity shown on the card, while SetupCard writes the
 * matching values into the stat objects it receives. Added and Removed do nothing, so the card's
 * whole effect comes from those SetupCard values.
 */
using ModsPlus;
using RarityLib.Utils;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace QuaviNia.Cards
{
    public class Athleticism : SimpleCard
    {
        /// <summary>
        /// Starts null; nothing in this class assigns it.
        /// </summary>
        internal static CardInfo Card = null;

        /// <summary>
        /// Builds a new CardDetails on each get. The stat lines are display text only, and
        /// SetupCard does not read them.
        /// </summary>
        public override SimpleCard.CardDetails Details
        {
            get
            {
                return new SimpleCard.CardDetails
                {
                    Title = "Athleticism",
                    Description = "Do some cardio and become faster adn stronger than ever",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = CardInfo.Rarity.Common,
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[]
                    {
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+35%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Movement Speed"
                        },
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+15%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Jump Height"
                        },
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+1",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Jump"
                        }
                    }
                };
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.35 and 1.15 are 1 plus the "+35%" and "+15%" lines. numberOfJumps is a count
            // rather than a multiplier, so 1 matches "+1".
            statModifiers.movementSpeed = 1.35f;
            statModifiers.jump = 1.15f;
            statModifiers.numberOfJumps = 1;
        }

        /// <summary>
        /// Left empty, as is Removed: no per-player change is made or undone.
        /// </summary>
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }

        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
    }
}
