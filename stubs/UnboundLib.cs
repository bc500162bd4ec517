// Stand-in for UnboundLib: CustomCard, the base of every card, whose BuildCard builds a card and
// keeps it where the host finds it.
using System.Collections.Generic;
using UnityEngine;

namespace UnboundLib
{
    /// <summary>
    /// Empty: the cards name this namespace only in a using.
    /// </summary>
    public static class UnboundLibMarker
    {
    }
}

namespace UnboundLib.GameModes
{
    /// <summary>
    /// Empty: the cards name this namespace only in a using.
    /// </summary>
    public static class GameModesMarker
    {
    }
}

namespace UnboundLib.Cards
{
    public abstract class CustomCard : MonoBehaviour
    {
        /// <summary>
        /// Every card built so far, in the order built: the cards the host can offer.
        /// </summary>
        public static readonly List<CardInfo> BuiltCards = new List<CardInfo>();

        /// <summary>
        /// Makes the card's GameObject with its stat components and the card T, runs SetupCard on
        /// them, fills the CardInfo from the card and keeps it.
        /// </summary>
        public static void BuildCard<T>() where T : CustomCard, new()
        {
            GameObject cardObject = new GameObject();
            CardInfo cardInfo = cardObject.AddComponent<CardInfo>();
            Gun gun = cardObject.AddComponent<Gun>();
            ApplyCardStats cardStats = cardObject.AddComponent<ApplyCardStats>();
            CharacterStatModifiers statModifiers = cardObject.AddComponent<CharacterStatModifiers>();
            Block block = cardObject.AddComponent<Block>();
            T card = cardObject.AddComponent<T>();
            card.SetupCard(cardInfo, gun, cardStats, statModifiers, block);
            cardInfo.cardName = card.GetTitle();
            cardInfo.cardDescription = card.GetDescription();
            cardInfo.rarity = card.GetRarity();
            cardInfo.colorTheme = card.GetTheme();
            cardInfo.cardStats = card.GetStats();
            BuiltCards.Add(cardInfo);
        }

        public virtual void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
        }

        /// <summary>
        /// The hook the game runs on the card when a player gets it.
        /// </summary>
        public virtual void OnAddCard(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }

        protected abstract string GetTitle();

        protected abstract string GetDescription();

        protected abstract CardInfo.Rarity GetRarity();

        protected abstract CardThemeColor.CardThemeColorType GetTheme();

        protected abstract CardInfoStat[] GetStats();
    }
}
