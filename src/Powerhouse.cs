/*
 * Defines a Divine-rarity card that improves gun, block and body stats together while lowering
 * health, enlarging the player and widening spread. Everything is set in SetupCard except spread,
 * which Added adds onto the gun passed with the player, as HeavyShot does. Removed is empty.
 */
using RarityLib.Utils;
using ModsPlus;

namespace QuaviNia.Cards
{
public class Powerhouse : SimpleCard
{
    internal static CardInfo Card { get; private set; }
    public override CardDetails Details
    {
        get
        {
            // The description uses a rich-text color tag to tint the word cost. These stat entries
            // do not set simepleAmount, unlike the rest of these cards, which set it to
            // notAssigned.
            return new CardDetails
            {
                Title = "Powerhouse",
                Description = "A powerful card. But at a <color=#ed1c2a>cost</color>",
                ModName = "TBNRC",
                Art = null,
                Rarity = RarityUtils.GetRarity("Divine"),
                Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                Stats = new CardInfoStat[] 
                {
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "15% Buff",
                        stat = "Gun, Block, & Body"
                    },
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "+2 Add-Ons To",
                        stat = "Gun, Block, & Body"
                    },
                    new CardInfoStat 
                    {
                        positive = false,
                        amount = "-35%",
                        stat = "Health"
                    },
                    new CardInfoStat 
                    {
                        positive = false,
                        amount = "+25%",
                        stat = "Size"
                    },
                    new CardInfoStat 
                    {
                        positive = false,
                        amount = "+45°",
                        stat = "Spread"
                    }
                }
            };
        }
    }
    /// <summary>
    /// The "15% Buff" means the 1.15 multipliers, 0.15 life steal and 0.85 block cooldown. The "+2 Add-Ons"
    /// means the flat 2s (ammo, bursts, projectiles, bounces, jumps, blocks). The 0.75 values shorten attack
    /// and reload times.
    /// </summary>
    public override void SetupCard (CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
    {
        gun.ammo = 2;
        gun.attackSpeed = 0.75f;
        gun.bursts = 2;
        gun.damage = 1.15f;
        gun.numberOfProjectiles = 2;
        gun.projectileSize = 1.15f;
        gun.projectileSpeed = 1.15f;
        gun.reflects = 2;
        gun.reloadTime = 0.75f;
        // 0.1 has no stat line of its own on the card.
        gun.timeBetweenBullets = 0.1f;
        statModifiers.jump = 1.15f;
        statModifiers.lifeSteal = 0.15f;
        statModifiers.movementSpeed = 1.15f;
        statModifiers.numberOfJumps = 2;
        // additionalBlocks and cooldown are Block fields, so they are set on the block parameter
        // rather than on the stat modifiers.
        block.additionalBlocks = 2;
        block.cooldown = 0.85f;
        // The costs come last: a 0.65 health factor for -35% health and a 1.25 size factor for
        // +25% size.
        statModifiers.health = 0.65f;
        statModifiers.sizeMultiplier = 1.25f;
    }
    protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        // 0.125 is 45/360, the +45° shown on the card. It is added to the gun's current spread, so
        // each call widens it by that amount again.
        gun.spread = gun.spread + 0.125f;
    }
    protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
}
}
