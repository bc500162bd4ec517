/*
 * Defines a Legendary card that quadruples gun damage and, through LagEffect, attaches a poison
 * component to each projectile object handed to OnShoot. SetupCard sets the damage, and
 * CustomEffectCard<LagEffect> names LagEffect as the effect type this card uses.
 */
using RarityLib.Utils;
using ModsPlus;
using UnityEngine;

namespace QuaviNia.Cards
{
    public class PainfulLag : CustomEffectCard <LagEffect>
    {
        internal static CardInfo Card { get; private set; }
        public override CardDetails Details
        {
            get
            {
                return new CardDetails
                {
                    Title = "Painful Lag",
                    Description = "Deal 50% damage on hit, then the other 50% 5 seconds later",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = RarityUtils.GetRarity("Legendary"),
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[] 
                    {
                        new CardInfoStat 
                        {
                            positive = true,
                            amount = "+300%",
                            stat = "Damage",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                    }
                };
            }
        }
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
        {
            // 4 is the factor for +300% damage: 1 + 3.
            gun.damage = 4f;

        }
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
    }
    /// <summary>
    /// Effect type named by PainfulLag; it holds no state of its own.
    /// </summary>
    public class LagEffect : CardEffect 
    {
        public override void OnShoot(GameObject projectile)
        {
            // Each OnShoot call adds a new RayHitPoison to the projectile object it receives, so
            // every bullet carries its own settings.
            RayHitPoison poison = projectile.AddComponent<RayHitPoison>();
            // Color.clear has zero alpha, which makes the poison's colour invisible.
            poison.color = Color.clear;
            // time and interval are set after the component is added; the interval of 5 matches
            // the 5 seconds named in the description.
            poison.time = 10;
            poison.interval = 5;
        }
    }
}
