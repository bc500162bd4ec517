/*
 * Defines an Epic card that makes the player tougher and heavier: damage spread over time,
 * regeneration and more health, against higher gravity and slower movement. It touches only stat
 * modifiers, with no gun or block fields.
 */
using ModsPlus;
using RarityLib.Utils;

namespace QuaviNia.Cards
{
public class MiniTank : SimpleCard
{
    internal static CardInfo Card { get; private set; }
    public override CardDetails Details
    {
        get
        {
            // The rarity "Epic" is looked up by name through RarityLib, as ReversedGravity does.
            // The five stat lines follow the same order as the assignments in SetupCard, which
            // helps keep text and values matched.
            return new CardDetails
            {
                Title = "Mini Tank",
                Description = "Become slightly more armored and heavier",
                ModName = "TBNRC",
                Art = null,
                Rarity = RarityUtils.GetRarity("Epic"),
                Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                Stats = new CardInfoStat[] 
                {
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "+2 Sec",
                        stat = "Damage Over Time",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "+5",
                        stat = "Regen/Sec",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "+35%",
                        stat = "Health",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat 
                    {
                        positive = false,
                        amount = "+50%",
                        stat = "Gravity",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat 
                    {
                        positive = false,
                        amount = "-20%",
                        stat = "Movement Speed",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },                        
                }
            };
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
    {
        // 2 matches the +2 Sec Damage Over Time line on the card.
        statModifiers.secondsToTakeDamageOver = 2f;
        // A flat 5, the +5 Regen/Sec line; the two Immortality cards put 40 and 100 in the same
        // field.
        statModifiers.regen = 5f;
        // Health and movement are factors: 1.35 for +35% health here, and 0.8 two lines down for
        // -20% speed.
        statModifiers.health = 1.35f;
        // 1.5 for +50% gravity; KonkeyDong uses 1.25 and ReversedGravity -1 on the same field.
        statModifiers.gravity = 1.5f;
        statModifiers.movementSpeed = 0.8f;
    }
    protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        //Did everything up in the SetupCard, so no code here.
    }
    protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
}
}
