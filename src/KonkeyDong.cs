/*
 * Defines a Legendary card built around heavy, short-lived shots: double damage, faster
 * projectiles and extra knockback, paid for with range, half health and stronger gravity. Most
 * stats are set in SetupCard. Knockback is instead added in Added to the gun passed there, so it
 * stacks onto whatever knockback that gun already has. Removed is empty.
 */
using ModsPlus;
using RarityLib.Utils;

namespace QuaviNia.Cards
{
    public class KonkeyDong : SimpleCard
    {
        internal static CardInfo Card { get; private set; }
        public override CardDetails Details
        {
            get
            {
                // Six stat lines; their numbers are text and are not read back by the code, so
                // each one must be matched to SetupCard or Added by hand.
                return new CardDetails
                {
                    Title = "Konkey Dong",
                    Description = "The superior 3rd cousin of Donkey Kong",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = RarityUtils.GetRarity("Legendary"),
                    Theme = CardThemeColor.CardThemeColorType.EvilPurple,
                    Stats = new CardInfoStat[] 
                    {
                        new CardInfoStat 
                        {
                            positive = true,
                            amount = "+100%",
                            stat = "Damage",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat 
                        {
                            positive = true,
                            amount = "+300",
                            stat = "Knockback",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat 
                        {
                            positive = true,
                            amount = "+50%",
                            stat = "Projectile Speed",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },                         
                        new CardInfoStat 
                        {   
                            positive = false,
                            amount = "Greatly Limited",
                            stat = "Range",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat 
                        {
                            positive = false,
                            amount = "-50%",
                            stat = "Health",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        },
                        new CardInfoStat 
                        {
                            positive = false,
                            amount = "+25%",
                            stat = "Gravity",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                        }, 
                    }
                };
            }
        }
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) 
        {
            // 2 is the factor for +100% damage.
            gun.damage = 2f;
            // 0.08, well below Imposter's 0.2, is what the Greatly Limited range line refers to.
            gun.destroyBulletAfter = 0.08f;
            // 1.5 gives the +50% projectile speed through projectileSpeed, not
            // projectielSimulatonSpeed.
            gun.projectileSpeed = 1.5f;
            // Health factor 0.5 for -50%; the next line's gravity factor of 1.25 is the +25%
            // gravity.
            statModifiers.health = 0.5f;
            statModifiers.gravity = 1.25f;

        }
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Adds a flat 300 rather than applying a factor: a gun holding knockback k leaves with
            // k + 300, and each further call adds another 300.
            gun.knockback = gun.knockback + 300f;
        }
        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
    }
}
