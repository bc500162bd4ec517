/*
 * Defines an Epic card, titled Reversal, that flips the sign of player gravity, bullet gravity and
 * jump, all set in SetupCard as factors of -1; Added and Removed are empty.
 */
using ModsPlus;
using RarityLib.Utils;

namespace QuaviNia.Cards
{
public class ReversedGravity : SimpleCard
{
    internal static CardInfo Card { get; private set; }
    public override CardDetails Details
    {
        get
        {
            // The title differs from the class name. The three x-1 lines are text and match the -1
            // values below.
            return new CardDetails
            {
                Title = "Reversal",
                Description = "Reverses your body and bullet gravity for fun",
                ModName = "TBNRC",
                Art = null,
                Rarity = RarityUtils.GetRarity("Epic"),
                Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                Stats = new CardInfoStat[] 
                {
                    new CardInfoStat 
                    {
                        positive = true,
                        amount = "x-1",
                        stat = "Gravity",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        amount = "x-1",
                        stat = "Bullet Gravity",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat 
                    {
                        positive = false,
                        amount = "x-1",
                        stat = "Jump Height",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                }
            };
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
    {
        // A factor of -1 changes direction but not strength: gravity g becomes -g.
        statModifiers.gravity = -1f;
        // Bullet gravity is flipped the same way; PuppyProjectiles sets this field to 0 instead.
        gun.gravity = -1f;
        // Jump is flipped as well, which the card lists as its drawback. It is set alongside the
        // gravity flip so that both signs change together.
        statModifiers.jump = -1f;

    }
    protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
    protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        
    }
}
}
