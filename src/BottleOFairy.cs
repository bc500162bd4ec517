/*
 * Defines an exotic card that grants one respawn in SetupCard and names WeakenedRevive as its
 * effect type through the generic argument to CustomEffectCard. That effect sets the gun's
 * projectile count to 4 when the player revives. Added and Removed stay empty.
 */
using BepInEx.Configuration;
using HarmonyLib;
using ModsPlus;
using RarityLib.Utils;
using System;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace QuaviNia.Cards
{
    public class BottleOFairy : CustomEffectCard<WeakenedRevive>
    {
        internal static CardInfo Card = null;

        public override CardDetails Details
        {
            get
            {
                // Rarity is looked up by the name "Exotic" through RarityLib rather than taken
                // from the built-in enum.
                return new CardDetails
                {
                    Title = "Bottle O' Fairy",
                    Description = "The gift of a second chance, but leaving the user weak upon revival",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = RarityUtils.GetRarity("Exotic"),
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[]
                    {
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "Level of Change",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Type of Change"
                        }
                    }
                };
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // respawns is a count, so 1 gives a single extra life.
            statModifiers.respawns = 1;
        }

        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }

        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
    }

    public class WeakenedRevive : CardEffect
    {
        public override void OnRevive()
        {
            // Assigns rather than adds, so any earlier count becomes exactly 4: 1 becomes 4, and 6
            // also becomes 4.
            this.gun.numberOfProjectiles = 4;
        }
    }
}
