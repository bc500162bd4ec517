/*
 * Defines an uncommon card that lets bullets pass through walls but slows them to half speed. Both
 * changes are made in SetupCard, and Added and Removed are empty.
 */
using ModsPlus;

namespace QuaviNia.Cards
{
    public class MegaMiner : SimpleCard
    {
        internal static CardInfo Card { get; private set; }
        public override CardDetails Details
        {
            get
            {
                // The doubled single quotes around miner in the description are literal characters
                // in a regular C# string, not an escape sequence.
                return new CardDetails
                {
                    Title = "Mega Miner",
                    Description = "Some ''miner'' weapons improvements, allowing your bullets to drill through walls",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = CardInfo.Rarity.Uncommon,
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[] 
                    {
                        new CardInfoStat 
                        {
                            // An amount does not have to be a number; text such as Ignore is shown
                            // as written.
                            positive = true,
                            amount = "Ignore",
                            stat = "Walls",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat
                        {
                            positive = false,
                            amount = "-50%",
                            stat = "Projectile Speed",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        }
                    }
                };
            }
        }
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
        {
            // Turns on wall ignoring for bullets, the Ignore Walls line on the card.
            gun.ignoreWalls = true;
            // 0.5 halves speed through projectielSimulatonSpeed, the same field Imposter sets to
            // 2; the other speed cards use projectileSpeed instead.
            gun.projectielSimulatonSpeed = 0.5f;

        }
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
    }
}
