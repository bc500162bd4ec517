/*
 * Defines an Exotic card that heals on block but lengthens the block cooldown, both set on the
 * Block in SetupCard; Added and Removed are empty.
 */
using ModsPlus;
using RarityLib.Utils;

namespace QuaviNia.Cards
{
    public class RegenerativeShield : SimpleCard
    {
        internal static CardInfo Card { get; private set; }
        public override CardDetails Details
        {
            get
            {
                // Exotic is looked up by name through RarityLib, as in NearImmortality; the two
                // stat lines are text only and must match SetupCard by hand.
                return new CardDetails
                {
                    Title = "Regenerative Shield",
                    Description = "Regain your strength while shielding your body",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = RarityUtils.GetRarity("Exotic"),
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[] 
                    {
                        new CardInfoStat        
                        {
                        positive = true,
                        amount = "+50",
                        stat = "Health on Block",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat
                        {
                        positive = false,
                        amount = "+2 Sec",
                        stat = "Block Cooldown",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        }
                    }
                };
            }
        }
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
        {
            // A flat 50, the +50 Health on Block line.
            block.healing = 50f;
            // Adds 2 to the cooldown as a fixed amount, the +2 Sec line. ShieldOptimization
            // instead scales it through cdMultiplier, so a 4 s cooldown would become 6 s here but
            // 2 s there.
            block.cdAdd = 2f;
        }
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
    }
}
