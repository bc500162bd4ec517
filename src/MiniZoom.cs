/*
 * Defines a common card that speeds up bullets and adds a fixed delay to reloading, both set in
 * SetupCard; Added and Removed are left empty.
 */
using ModsPlus;

namespace QuaviNia.Cards
{
public class MiniZoom : SimpleCard
{
    internal static CardInfo Card { get; private set; }
    public override CardDetails Details
    {
        get
        {
            // The amount strings are text only, so +65% and +0.25 Sec must be kept matching the
            // values below by hand.
            return new CardDetails
            {
                Title = "Mini Zoom",
                Description = "Gotta go fast... kind of",
                ModName = "TBNRC",
                Art = null,
                Rarity = CardInfo.Rarity.Common,
                Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                Stats = new CardInfoStat[] 
                {
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "+65%",
                        stat = "Bullet Speed",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat 
                    {
                        positive = false,
                        amount = "+0.25 Sec",
                        stat = "Reload Time",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                }
            };
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
    {
        // 1.65 is the factor for +65% Bullet Speed.
        gun.projectileSpeed = 1.65f;
        // Adds 0.25 seconds to reload time as a flat amount, unlike QuickFingers, which scales
        // reloadTime by 0.8. Because it is added, a short reload is hit harder: 1 s becomes 1.25
        // s, while 2 s becomes 2.25 s.
        gun.reloadTimeAdd = 0.25f; 
    }
    protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
    protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
}
}
