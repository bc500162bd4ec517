/*
 * Builds the mod's cards when the loader runs Start: each BuildCard call makes one card type's
 * object, runs its setup and appends its CardInfo to CustomCard.BuiltCards, so the list follows
 * the order of the calls. Host.Start runs the rarity pack before this Start, which the cards'
 * rarities such as Exotic or Divine depend on.
 */
using BepInEx;
using QuaviNia.Cards;
using UnboundLib.Cards;

namespace QuaviNia
{
    /// <summary>
    /// The mod's start: the loader adds it, and its Start builds every card.
    /// </summary>
    [BepInPlugin("QuaviNia.TBNRC", "TBNRC", "1.0.0")]
    public class TBNRC : BaseUnityPlugin
    {
        /// <summary>
        /// Private, yet Host.Run reaches it by reflection with NonPublic binding.
        /// </summary>
        private void Start()
        {
            // The tests check BuiltCards against this exact order, so reordering the calls fails
            // them.
            CustomCard.BuildCard<Athleticism>();
            CustomCard.BuildCard<BottleOFairy>();
            CustomCard.BuildCard<CripplingParasite>();
            CustomCard.BuildCard<DecompressedBullets>();
            CustomCard.BuildCard<AngelicFwog>();
            CustomCard.BuildCard<BigFwog>();
            CustomCard.BuildCard<FrostFwog>();
            CustomCard.BuildCard<Fwog>();
            CustomCard.BuildCard<HeavyShot>();
            CustomCard.BuildCard<Imposter>();
            CustomCard.BuildCard<InaccesibleImmortality>();
            CustomCard.BuildCard<KonkeyDong>();
            CustomCard.BuildCard<MegaMiner>();
            CustomCard.BuildCard<MiniTank>();
            CustomCard.BuildCard<MiniZoom>();
            CustomCard.BuildCard<NearImmortality>();
            CustomCard.BuildCard<PainfulLag>();
            CustomCard.BuildCard<PingpongBullets>();
            CustomCard.BuildCard<Powerhouse>();
            CustomCard.BuildCard<PuppyProjectiles>();
            CustomCard.BuildCard<QuickFingers>();
            CustomCard.BuildCard<RegenerativeShield>();
            // This card is titled Reversal, not by its class name.
            CustomCard.BuildCard<ReversedGravity>();
            CustomCard.BuildCard<ShieldOptimization>();
        }
    }
}
