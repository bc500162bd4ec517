// Stand-in for the rarity pack that the loader starts before this mod: it registers the rarities
// the cards name.
using BepInEx;
using RarityLib.Utils;

namespace Rarities
{
    [BepInPlugin("Rarities.RarityPack", "RarityPack", "1.0.0")]
    public class RarityPack : BaseUnityPlugin
    {
        private void Start()
        {
            foreach (string name in new string[] { "Scarce", "Epic", "Exotic", "Legendary", "Mythical", "Divine" })
            {
                RarityUtils.AddRarity(name);
            }
        }
    }
}
