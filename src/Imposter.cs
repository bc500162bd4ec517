/*
 * Defines an uncommon card that raises damage and projectile speed in exchange for slower attacks
 * and bullets that expire quickly. All four changes are set in SetupCard, and Added and Removed do
 * nothing.
 */
using ModsPlus;

namespace QuaviNia.Cards
{
public class Imposter : SimpleCard
{
    internal static CardInfo Card { get; private set; }
    public override CardDetails Details
    {
        get
        {
            // The four stat lines are plain strings and must be kept in step with the values in
            // SetupCard by hand.
            return new CardDetails
            {
                Title = "Imposter",
                Description = "Not sus",
                ModName = "TBNRC",
                Art = null,
                Rarity = CardInfo.Rarity.Uncommon,
                Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                Stats = new CardInfoStat[] 
                {
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "+65%",
                        stat = "Damage",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat
                    {

                        positive = true,
                        amount = "+100%",
                        stat = "Projectile Speed",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat
                    {
                        positive = false,
                        amount = "+35%",
                        stat = "Attack Speed",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat 
                    {   
                        positive = false,
                        amount = "Limited",
                        stat = "Range",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                }
            };
        }
    }
    public override void SetupCard (CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
    {
        // 0.2 is the bullet lifetime behind the Limited Range line; KonkeyDong uses 0.08 for its
        // Greatly Limited range.
        gun.destroyBulletAfter = 0.2f;
        // 1.65 is read as a factor: 1 plus the +65% shown.
        gun.damage = 1.65f;
        // The card lists +35% Attack Speed as a drawback, so a value above 1 here slows firing;
        // QuickFingers uses 0.65 for the opposite effect.
        gun.attackSpeed = 1.35f;
        // Projectile speed is doubled through projectielSimulatonSpeed here, while KonkeyDong and
        // MiniZoom set projectileSpeed for their speed bonuses.
        gun.projectielSimulatonSpeed = 2f;
    }
    protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
    }
    protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
}
}
