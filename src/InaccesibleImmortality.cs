/*
 * Defines a Mythical-rarity card that gives up most of a player's health for very fast
 * regeneration. Both changes are made in SetupCard, and Added and Removed are empty.
 * NearImmortality makes the same trade more mildly, with 40 regeneration and half health.
 */
using ModsPlus;
using RarityLib.Utils;

namespace QuaviNia.Cards
{
    public class InaccesibleImmortality : SimpleCard
    {
        internal static CardInfo Card { get; private set; }
        public override CardDetails Details
        {
            get
            {
                // The rarity is looked up by the name "Mythical" through RarityLib rather than
                // taken from the built-in CardInfo.Rarity values that the common and uncommon
                // cards use. The stat strings are text only.
                return new CardDetails
                {
                    Title = "Inaccesible Immortality",
                    Description = "A quickly regenerating, but weak body",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = RarityUtils.GetRarity("Mythical"),
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[] 
                    {
                        new CardInfoStat 
                        {
                            positive = true,
                            amount = "+100",
                            stat = "Regeneration",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat
                        {
                            positive = false,
                            amount = "-80%",
                            stat = "Health",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },                   
                    }
                };
            }
        }
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
        {
            // A flat 100, shown on the card as +100 Regeneration.
            statModifiers.regen = 100f;
            // 0.20 is a health factor that keeps 20% of health, the -80% on the card; 100 health
            // would become 20.
            statModifiers.health = 0.20f;

        }
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
    }
}
