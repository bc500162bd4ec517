/*
 * Defines an Exotic card that halves health in exchange for strong regeneration, with both values
 * set on the stat modifiers in SetupCard; Added and Removed are empty.
 */
using ModsPlus;
using RarityLib.Utils;

namespace QuaviNia.Cards
{
public class NearImmortality : SimpleCard
{
    internal static CardInfo Card { get; private set; }
    public override CardDetails Details
    {
        get
        {
            // Exotic is looked up by name through RarityLib, as in RegenerativeShield; the stat
            // strings are display text and are not read back.
            return new CardDetails
            {
                Title = "Near Immortality",
                Description = "The user can only die from a particularly powerful blow",
                ModName = "TBNRC",
                Art = null,
                Rarity = RarityUtils.GetRarity("Exotic"),
                Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                Stats = new CardInfoStat[] 
                {
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "+40",
                        stat = "Regeneration",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat
                    {
                        positive = false,
                        amount = "-50%",
                        stat = "Health",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },                   
                }
            };
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
    {
        // A flat 40, the +40 Regeneration line; InaccesibleImmortality makes a steeper version of
        // the same trade, using 100 with a 0.2 health factor.
        statModifiers.regen = 40f;
        // 0.5 is a health factor, the -50% line: 100 health would become 50.
        statModifiers.health = 0.5f;
    }
    protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
    protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
}
}
