/*
 * Defines four frog-themed cards that share a +8% jump height bonus and the PoisonGreen theme,
 * each adding its own twist. AngelicFwog adds three jumps, BigFwog trades bullet speed for damage,
 * FrostFwog trades attack speed for slow on hit, and Fwog trades health for lower knockback. Each
 * one writes its values into the stat objects SetupCard receives. Fwog alone also changes the gun
 * in Added, which is where its knockback change happens. The four classes are independent and
 * share no state.
 */
using ModsPlus;
using RarityLib.Utils;
using System.Linq;
using UnboundLib;
using UnboundLib.Cards;

namespace QuaviNia.Cards
{
    /// <summary>
    /// An uncommon card focused on movement: more jump height and extra jumps, with no drawback
    /// line.
    /// </summary>
    public class AngelicFwog : SimpleCard
    {
        /// <summary>
        /// Starts null; nothing in this class assigns it. The same holds for the Card field of each
        /// class in this file.
        /// </summary>
        internal static CardInfo Card = null;

        public override SimpleCard.CardDetails Details
        {
            get
            {
                // Each get builds new details. The stat strings are display only and are not read
                // by SetupCard.
                return new SimpleCard.CardDetails
                {
                    Title = "Angelic Fwog",
                    Description = "A frog straight from the clouds, ready to hop around up in the sky",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = CardInfo.Rarity.Uncommon,
                    Theme = CardThemeColor.CardThemeColorType.PoisonGreen,
                    Stats = new CardInfoStat[]
                    {
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+8%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Jump Height"
                        },
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+3",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Jumps"
                        }
                    }
                };
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.08 is 1 + 0.08, the "+8%" line shared by all four cards in this file.
            statModifiers.jump = 1.08f;
            // numberOfJumps is a count rather than a multiplier, so 3 matches "+3" directly.
            statModifiers.numberOfJumps = 3;
        }

        /// <summary>
        /// Left empty, as is Removed; all of this card's effect comes from SetupCard.
        /// </summary>
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }

        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
    }

    /// <summary>
    /// An uncommon card that trades bullet speed for damage on top of the shared jump bonus.
    /// </summary>
    public class BigFwog : SimpleCard
    {
        internal static CardInfo Card = null;

        public override SimpleCard.CardDetails Details
        {
            get
            {
                return new SimpleCard.CardDetails
                {
                    Title = "Big Fwog",
                    Description = "A big fwog because gains",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = CardInfo.Rarity.Uncommon,
                    Theme = CardThemeColor.CardThemeColorType.PoisonGreen,
                    Stats = new CardInfoStat[]
                    {
                        new CardInfoStat
                        {
                            // The one negative line here is bullet speed, flagged by positive =
                            // false so it shows as a drawback.
                            positive = true,
                            amount = "+8%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Jump Height"
                        },
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+75%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Damage"
                        },
                        new CardInfoStat
                        {
                            positive = false,
                            amount = "-25%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Bullet Speed"
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Sets three values, one per stat line, though not in the order of the display list.
        /// </summary>
        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.jump = 1.08f;
            // 0.75 is 1 − 0.25, the "-25%" bullet speed line, and 1.75 is 1 + 0.75, the "+75%"
            // damage line.
            gun.projectileSpeed = 0.75f;
            gun.damage = 1.75f;
        }

        /// <summary>
        /// Left empty, as is Removed.
        /// </summary>
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }

        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
    }

    /// <summary>
    /// An epic card, with its rarity looked up by name through RarityLib, that slows targets at the
    /// cost of attack speed.
    /// </summary>
    public class FrostFwog : SimpleCard
    {
        internal static CardInfo Card = null;

        public override SimpleCard.CardDetails Details
        {
            get
            {
                return new SimpleCard.CardDetails
                {
                    Title = "Frost Fwog",
                    Description = "A frog from the planet Jotunheim, specializing in slowly freezing opponents with its attack",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = RarityUtils.GetRarity("Epic"),
                    Theme = CardThemeColor.CardThemeColorType.PoisonGreen,
                    Stats = new CardInfoStat[]
                    {
                        new CardInfoStat
                        {
                            // The "+20% Attack Speed" line is marked negative, so it shows as a
                            // drawback even though its amount is written with a plus.
                            positive = true,
                            amount = "+8%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Jump Height"
                        },
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "+65%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Slow on Hit"
                        },
                        new CardInfoStat
                        {
                            positive = false,
                            amount = "+20%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Attack Speed"
                        }
                    }
                };
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.jump = 1.08f;
            // 1.2 is 1 + 0.2, the "+20%" line, while slow is set to 0.65 for "+65%" slow on hit,
            // not to 1 + 0.65.
            gun.attackSpeed = 1.2f;
            gun.slow = 0.65f;
        }

        /// <summary>
        /// Left empty, as is Removed.
        /// </summary>
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }

        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
    }

    /// <summary>
    /// A scarce card, with its rarity looked up by name, that cuts health and knockback. It is the
    /// only card in this file that changes the gun in Added.
    /// </summary>
    public class Fwog : SimpleCard
    {
        internal static CardInfo Card = null;

        public override SimpleCard.CardDetails Details
        {
            get
            {
                return new SimpleCard.CardDetails
                {
                    Title = "Fwog",
                    Description = "A basic frog, good for basic frog things like reeling in dinner",
                    ModName = "TBNRC",
                    Art = null,
                    Rarity = RarityUtils.GetRarity("Scarce"),
                    Theme = CardThemeColor.CardThemeColorType.PoisonGreen,
                    Stats = new CardInfoStat[]
                    {
                        new CardInfoStat
                        {
                            // Unlike the other lines, the knockback line gives a flat amount
                            // rather than a percentage.
                            positive = true,
                            amount = "+8%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Jump Height"
                        },
                        new CardInfoStat
                        {
                            positive = true,
                            amount = "-450",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Knockback"
                        },
                        new CardInfoStat
                        {
                            positive = false,
                            amount = "-15%",
                            simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                            stat = "Health"
                        }
                    }
                };
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.jump = 1.08f;
            // 0.85 is 1 − 0.15, the "-15%" health line.
            statModifiers.health = 0.85f;
        }

        /// <summary>
        /// Knockback is changed here, on the gun passed in, rather than in SetupCard, and by a flat
        /// subtraction rather than a multiplier.
        /// </summary>
        protected override void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Subtracts 400 each time Added runs, with no clamp. A gun starting at 300 ends at
            // -100, and two runs take off 800 in all.
            gun.knockback -= 400f;
        }

        protected override void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
    }
}
