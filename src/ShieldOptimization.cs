/*
 * Defines an uncommon card that halves the block cooldown while slowing movement and lowering
 * jumps, with all three set in SetupCard; Added and Removed are empty.
 */
using ModsPlus;

namespace QuaviNia.Cards
{
    public class ShieldOptimization : SimpleCard
    {
        internal static CardInfo Card { get; private set; }
        public override CardDetails Details
        {
            get
            {
                // The stat strings are display text only. The cooldown line is marked positive
                // because a smaller cooldown means blocking sooner.
                return new CardDetails
                {
                    Title = "Shield Optimization",
                    Description = "Make a heavier, more powerful shield",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = CardInfo.Rarity.Uncommon,
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[] 
                    {
                        new CardInfoStat 
                        {
                            positive = true,
                            amount = "-50%",
                            stat = "Block Cooldown",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat 
                        {
                            positive = false,
                            amount = "-35%",
                            stat = "Movement Spped",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat 
                        {
                            positive = false,
                            amount = "-25%",
                            stat = "Jump Height",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                    }
                };
            }
        }
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
        {
            // A factor on the cooldown: 0.5 turns a 4 s cooldown into 2 s. RegenerativeShield adds
            // seconds through cdAdd instead, so the two cards change the cooldown in different
            // ways.
            block.cdMultiplier = 0.5f;
            // 0.65 for -35% movement speed; MiniTank uses 0.8 and Powerhouse 1.15 on the same
            // field.
            statModifiers.movementSpeed = 0.65f;
            // 0.75 for -25% jump height; ReversedGravity sets this field to -1.
            statModifiers.jump = 0.75f;

        }
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            
        }
    }
}
