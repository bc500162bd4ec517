/*
 * Defines a common card that gives a small percentage-damage bonus and widens spread. Damage is
 * set on the gun passed to SetupCard, while spread is added in Added onto the gun passed with the
 * player.
 */
using ModsPlus;

namespace QuaviNia.Cards
{
public class HeavyShot : SimpleCard
{
    internal static CardInfo Card { get; private set; }
    public override CardDetails Details
    {
        get
        {
            // The stat lines are display text only and nothing reads them, so a changed value in
            // SetupCard or Added needs its matching line edited by hand.
            return new CardDetails
            {
                Title = "Heavy Shot",
                Description = "Add some weight to your bullets to take a chunk out of your opponents health",
                ModName = "TBNRC",
                Art = null,
                Rarity = CardInfo.Rarity.Common,
                Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                Stats = new CardInfoStat[] 
                {
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "+5%",
                        stat = "Percent Damage",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat 
                    {
                        positive = false,
                        amount = "+30°",
                        stat = "Spread",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    }
                }
            };
        }
    }
    public override void SetupCard (CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
    {
        // 0.05 is the figure shown as +5% Percent Damage.
        gun.percentageDamage = 0.05f;
    }
    protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        // Adds onto the spread the gun already holds; 0.083333336 is 30/360, the +30° on the card
        // expressed as a fraction of a full turn.
        gun.spread = gun.spread + 0.083333336f;
    }
    protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
}
}
