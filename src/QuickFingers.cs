/*
 * Defines a common card that shortens attack and reload times and removes one round of ammo, all
 * set in SetupCard; Added and Removed are empty.
 */
using ModsPlus;

namespace QuaviNia.Cards
{
public class QuickFingers : SimpleCard
{
    internal static CardInfo Card { get; private set; }
    public override CardDetails Details
    {
        get
        {
            // The two timing lines are marked positive even though they read as negative
            // percentages, because lower values here mean faster shooting. The strings are text
            // only.
            return new CardDetails
            {
                Title = "Quick Fingers",
                Description = "Train your shooting hand to work faster",
                ModName = "TBNRC",
                Art = null,
                Rarity = CardInfo.Rarity.Common,
                Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                Stats = new CardInfoStat[] 
                {
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "-35%",
                        stat = "Attack Speed",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        amount = "-20%",
                        stat = "Reload Time",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat 
                    {
                        positive = false,
                        amount = "-1",
                        stat = "Ammo",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                }
            };
        }
    }
    public override void SetupCard (CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
    {
        // 0.65 for -35%; Imposter uses 1.35 on the same field as a drawback.
        gun.attackSpeed = 0.65f;
        // reloadTime is scaled: 0.8 turns a 2 s reload into 1.6 s, while MiniZoom's reloadTimeAdd
        // adds seconds instead.
        gun.reloadTime = 0.8f;
        // An integer change of -1, the -1 Ammo line; Powerhouse sets 2 on the same field.
        gun.ammo = -1;
    }
    protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
    protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
}
}
