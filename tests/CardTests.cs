/*
 * Checks the cards as built and as given to players. The static constructor runs Host.Start before
 * the first test, so BuiltCards holds each card once. Host.Changes lists only the fields that
 * differ from a fresh component, so an empty expected string means the card leaves that component
 * at its defaults. A test's results come only from its own new player or from a card's own object.
 */
using System.Linq;
using RarityLib.Utils;
using UnboundLib.Cards;
using UnityEngine;
using Xunit;

/// <summary>
/// The mod started once, as the example starts it; each pick goes to a new player.
/// </summary>
public class CardTests
{
    /// <summary>
    /// A second Host.Start would build every card again, and Card's Single would then throw on the
    /// duplicate titles.
    /// </summary>
    static CardTests()
    {
        Host.Start();
    }

    /// <summary>
    /// Single throws when no card or more than one card has the title.
    /// </summary>
    private static CardInfo Card(string title)
    {
        return CustomCard.BuiltCards.Single(card => card.cardName == title);
    }

    /// <summary>
    /// A new player per call keeps added effects and gun changes from carrying over between tests;
    /// Assert.True fails the test on a title that matches no card.
    /// </summary>
    private static Player PlayerWith(params string[] titles)
    {
        Player player = Host.NewPlayer();
        foreach (string title in titles)
        {
            Assert.True(Host.Pick(player, title));
        }
        return player;
    }

    [Fact]
    public void StartRegistersEveryCardWithItsTitleAndRarity()
    {
        // Reversal is the title of ReversedGravity.
        string[] expected =
        {
            "Athleticism Common", "Bottle O' Fairy Exotic", "Crippling Parasite Legendary", "Decompressed Bullets Uncommon",
            "Angelic Fwog Uncommon", "Big Fwog Uncommon", "Frost Fwog Epic", "Fwog Scarce", "Heavy Shot Common",
            "Imposter Uncommon", "Inaccesible Immortality Mythical", "Konkey Dong Legendary", "Mega Miner Uncommon",
            "Mini Tank Epic", "Mini Zoom Common", "Near Immortality Exotic", "Painful Lag Legendary",
            "Pingpong Bullets Rare", "Powerhouse Divine", "Puppy Projectiles Uncommon", "Quick Fingers Common",
            "Regenerative Shield Exotic", "Reversal Epic", "Shield Optimization Uncommon"
        };
        // Assert.Equal compares the sequences item by item, so order as well as titles and rarity
        // names must match.
        Assert.Equal(expected, CustomCard.BuiltCards.Select(card => card.cardName + " " + RarityUtils.GetName(card.rarity)));
    }

    /// <summary>
    /// For example, Athleticism's movementSpeed=1.35 means its setup moved that field from the
    /// fresh value of 1. An array shows as its length, as in objectsToSpawn.Length=1.
    /// </summary>
    [Theory]
    [InlineData("Athleticism", "", "movementSpeed=1.35, jump=1.15, numberOfJumps=1", "")]
    [InlineData("Bottle O' Fairy", "", "respawns=1", "")]
    [InlineData("Crippling Parasite", "damage=1.35, reloadTimeAdd=0.5", "health=1.35, lifeSteal=0.5", "")]
    [InlineData("Decompressed Bullets", "damage=0.65, projectileSize=5", "", "")]
    [InlineData("Angelic Fwog", "", "jump=1.08, numberOfJumps=3", "")]
    [InlineData("Big Fwog", "damage=1.75, projectileSpeed=0.75", "jump=1.08", "")]
    [InlineData("Frost Fwog", "attackSpeed=1.2, slow=0.65", "jump=1.08", "")]
    [InlineData("Fwog", "", "jump=1.08, health=0.85", "")]
    [InlineData("Heavy Shot", "percentageDamage=0.05", "", "")]
    [InlineData("Imposter", "damage=1.65, attackSpeed=1.35, projectielSimulatonSpeed=2, destroyBulletAfter=0.2", "", "")]
    [InlineData("Inaccesible Immortality", "", "health=0.2, regen=100", "")]
    [InlineData("Konkey Dong", "damage=2, projectileSpeed=1.5, destroyBulletAfter=0.08", "health=0.5, gravity=1.25", "")]
    [InlineData("Mega Miner", "projectielSimulatonSpeed=0.5, ignoreWalls=True", "", "")]
    [InlineData("Mini Tank", "", "movementSpeed=0.8, health=1.35, gravity=1.5, regen=5, secondsToTakeDamageOver=2", "")]
    [InlineData("Mini Zoom", "projectileSpeed=1.65, reloadTimeAdd=0.25", "", "")]
    [InlineData("Near Immortality", "", "health=0.5, regen=40", "")]
    [InlineData("Painful Lag", "damage=4", "", "")]
    [InlineData("Pingpong Bullets", "speedMOnBounce=1.2, dmgMOnBounce=0.95, reflects=5", "", "")]
    [InlineData("Powerhouse", "damage=1.15, attackSpeed=0.75, reloadTime=0.75, projectileSpeed=1.15, projectileSize=1.15, timeBetweenBullets=0.1, ammo=2, bursts=2, numberOfProjectiles=2, reflects=2", "movementSpeed=1.15, jump=1.15, health=0.65, sizeMultiplier=1.25, lifeSteal=0.15, numberOfJumps=2", "cooldown=0.85, additionalBlocks=2")]
    [InlineData("Puppy Projectiles", "projectileSpeed=0.5, gravity=0, objectsToSpawn.Length=1", "", "")]
    [InlineData("Quick Fingers", "attackSpeed=0.65, reloadTime=0.8, ammo=-1", "", "")]
    [InlineData("Regenerative Shield", "", "", "healing=50, cdAdd=2")]
    [InlineData("Reversal", "gravity=-1", "jump=-1, gravity=-1", "")]
    [InlineData("Shield Optimization", "", "movementSpeed=0.65, jump=0.75", "cdMultiplier=0.5")]
    public void SetupCardLeavesItsValuesOnTheBuiltCard(string title, string gun, string statModifiers, string block)
    {
        // These values sit on the card's own components, set during BuildCard, not on any player.
        GameObject card = Card(title).gameObject;
        Assert.Equal(gun, Host.Changes(card.GetComponent<Gun>()));
        Assert.Equal(statModifiers, Host.Changes(card.GetComponent<CharacterStatModifiers>()));
        Assert.Equal(block, Host.Changes(card.GetComponent<Block>()));
    }

    /// <summary>
    /// Each title is picked twice, so the expected values are what two OnAddCard calls leave on one
    /// Gun; Crippling Parasite's objectsToSpawn.Length=2 means one spawn added per pick.
    /// </summary>
    [Theory]
    [InlineData("Heavy Shot", "spread=0.16666667")]
    [InlineData("Powerhouse", "spread=0.25")]
    [InlineData("Fwog", "knockback=-800")]
    [InlineData("Konkey Dong", "knockback=600")]
    [InlineData("Crippling Parasite", "objectsToSpawn.Length=2")]
    public void EachPickAddsToThePlayersOwnGun(string title, string changes)
    {
        Player player = PlayerWith(title, title);
        Assert.Equal(changes, Host.Changes(player.gameObject.GetComponent<Gun>()));
    }

    [Fact]
    public void CardsBorrowTheSpawnOfTheGamesPrefab()
    {
        // Resources builds its content dictionary once, so each Load returns the same prefab, and
        // Assert.Same checks that the cards hold that prefab's own ObjectsToSpawn instance rather
        // than a copy.
        ObjectsToSpawn dazzle = Resources.Load<GameObject>("0 cards/Dazzle").GetComponent<Gun>().objectsToSpawn[0];
        ObjectsToSpawn homing = Resources.Load<GameObject>("0 cards/Homing").GetComponent<Gun>().objectsToSpawn[0];
        Assert.Same(dazzle, PlayerWith("Crippling Parasite").gameObject.GetComponent<Gun>().objectsToSpawn.Single());
        Assert.Same(homing, Card("Puppy Projectiles").gameObject.GetComponent<Gun>().objectsToSpawn.Single());
    }

    [Theory]
    [InlineData("Crippling Parasite", "RGBA(1, 0, 1, 1)", 2f, 0.125f)]
    [InlineData("Painful Lag", "RGBA(0, 0, 0, 0)", 10f, 5f)]
    public void AShotCarriesTheCardsPoison(string title, string color, float time, float interval)
    {
        // Single fails when the shot gets no poison or more than one; the expected colors are
        // Color.magenta and Color.clear as ToString prints them.
        RayHitPoison poison = Host.Shoot(PlayerWith(title)).GetComponents<RayHitPoison>().Single();
        Assert.Equal(color, poison.color.ToString());
        Assert.Equal(time, poison.time);
        Assert.Equal(interval, poison.interval);
    }

    [Fact]
    public void ARevivalAfterBottleOFairySetsTheProjectileCount()
    {
        // Revive runs OnRevive on every CardEffect the player has; the fresh Gun starts at 0
        // projectiles, so 4 comes from Bottle O' Fairy's effect.
        Player player = PlayerWith("Bottle O' Fairy");
        Host.Revive(player);
        Assert.Equal(4, player.gameObject.GetComponent<Gun>().numberOfProjectiles);
    }
}
