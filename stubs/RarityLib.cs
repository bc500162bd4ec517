// Stand-in for RarityLib: rarities registered by name, beside the game's own, as further
// CardInfo.Rarity values.
using System;
using System.Collections.Generic;

namespace RarityLib.Utils
{
    public static class RarityUtils
    {
        private static readonly List<string> names = new List<string>(Enum.GetNames(typeof(CardInfo.Rarity)));

        public static void AddRarity(string name)
        {
            names.Add(name);
        }

        /// <summary>
        /// The rarity registered under the name; throws when none is.
        /// </summary>
        public static CardInfo.Rarity GetRarity(string name)
        {
            int index = names.IndexOf(name);
            if (index < 0)
            {
                throw new KeyNotFoundException("No rarity named " + name + " is registered.");
            }
            return (CardInfo.Rarity)index;
        }

        public static string GetName(CardInfo.Rarity rarity)
        {
            return names[(int)rarity];
        }
    }
}
