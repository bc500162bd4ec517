// Stand-in for ModsPlus: SimpleCard, a card described by one Details object, and
// CustomEffectCard, a card that also puts an effect on the player who gets it.
using UnboundLib.Cards;
using UnityEngine;

namespace ModsPlus
{
    public abstract class SimpleCard : CustomCard
    {
        public class CardDetails
        {
            public string Title;
            public string Description;
            public string ModName;
            public GameObject Art;
            public CardInfo.Rarity Rarity;
            public CardThemeColor.CardThemeColorType Theme;
            public CardInfoStat[] Stats;
        }

        public abstract CardDetails Details { get; }

        public override void OnAddCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            Added(player, gun, gunAmmo, data, health, gravity, block, characterStats);
        }

        protected abstract void Added(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats);

        protected abstract void Removed(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats);

        protected override string GetTitle()
        {
            return Details.Title;
        }

        protected override string GetDescription()
        {
            return Details.Description;
        }

        protected override CardInfo.Rarity GetRarity()
        {
            return Details.Rarity;
        }

        protected override CardThemeColor.CardThemeColorType GetTheme()
        {
            return Details.Theme;
        }

        protected override CardInfoStat[] GetStats()
        {
            return Details.Stats;
        }
    }

    public abstract class CustomEffectCard<T> : SimpleCard where T : CardEffect, new()
    {
        /// <summary>
        /// Runs Added, then puts a T acting on the player's gun on the player.
        /// </summary>
        public override void OnAddCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            base.OnAddCard(player, gun, gunAmmo, data, health, gravity, block, characterStats);
            player.gameObject.AddComponent<T>().gun = gun;
        }
    }

    /// <summary>
    /// An effect on a player, which the host runs when that player shoots or revives.
    /// </summary>
    public abstract class CardEffect : MonoBehaviour
    {
        protected internal Gun gun;

        public virtual void OnShoot(GameObject projectile)
        {
        }

        public virtual void OnRevive()
        {
        }
    }
}
