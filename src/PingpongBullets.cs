/*
 * Defines a rare card that adds five bounces to bullets, speeding them up and weakening them
 * slightly on each bounce. All three values are set in SetupCard, and Added and Removed are empty.
 */
using ModsPlus;

namespace QuaviNia.Cards
{
    public class PingpongBullets : SimpleCard
    {
        internal static CardInfo Card { get; private set; }
        public override CardDetails Details
        {
            get
            {
                // The stat strings are display text only and must be kept matching the multipliers
                // and the bounce count in SetupCard.
                return new CardDetails
                {
                    Title = "Pingpong Bullets",
                    Description = "Make your bullets lightweight so that they grow faster and faster, while losing lethality, increasing the fun and chaos",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = CardInfo.Rarity.Rare,
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[] 
                    {
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+20%",
                            stat = "Speed on Bounce",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat 
                        {
                            positive = true,
                            amount = "+5",
                            stat = "Bounces",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat 
                        {
                            positive = false,
                            amount = "-5%",
                            stat = "Damage on Bounce",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                    }
                };
            }
        }
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
        {
            // 1.2 is the +20% Speed on Bounce factor. If it compounds once per bounce, five
            // bounces give 1.2^5 ≈ 2.49 times the starting speed.
            gun.speedMOnBounce = 1.2f;
            // 0.95 is the -5% Damage on Bounce factor; compounding the same way over five bounces
            // leaves 0.95^5 ≈ 0.77 of the damage.
            gun.dmgMOnBounce = 0.95f;
            // A flat count of 5, the +5 Bounces line; Powerhouse sets 2 on the same field.
            gun.reflects = 5;

        }
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
    }
}
