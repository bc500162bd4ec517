// Plays the loader and the game: starts the rarity pack and then the mod, then lists the cards the
// mod registered, or gives one player the cards named in the arguments and has it shoot and revive.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using BepInEx;
using ModsPlus;
using QuaviNia;
using Rarities;
using RarityLib.Utils;
using UnboundLib.Cards;
using UnityEngine;

Host.Start();
if (args.Length == 0)
{
    foreach (CardInfo card in CustomCard.BuiltCards)
    {
        Console.WriteLine(card.cardName + " [" + RarityUtils.GetName(card.rarity) + ", " + card.colorTheme + "]");
        Console.WriteLine("  " + card.cardDescription);
        foreach (CardInfoStat stat in card.cardStats)
        {
            Console.WriteLine("  " + (stat.positive ? "+ " : "- ") + stat.amount + " " + stat.stat);
        }
        GameObject cardObject = card.gameObject;
        foreach (Component part in new Component[] { cardObject.GetComponent<Gun>(), cardObject.GetComponent<CharacterStatModifiers>(), cardObject.GetComponent<Block>() })
        {
            string changes = Host.Changes(part);
            if (changes.Length > 0)
            {
                Console.WriteLine("  " + part.GetType().Name + ": " + changes);
            }
        }
    }
    return;
}
Player player = Host.NewPlayer();
foreach (string title in args)
{
    Console.WriteLine(Host.Pick(player, title) ? "Picked " + title : "No card is titled \"" + title + "\"");
}
Gun gun = player.gameObject.GetComponent<Gun>();
Console.WriteLine("Gun after the picks: " + Host.Changes(gun));
foreach (RayHitPoison poison in Host.Shoot(player).GetComponents<RayHitPoison>())
{
    Console.WriteLine("The shot carries RayHitPoison: color " + poison.color + ", time " + poison.time.ToString(CultureInfo.InvariantCulture) + ", interval " + poison.interval.ToString(CultureInfo.InvariantCulture));
}
Host.Revive(player);
Console.WriteLine("numberOfProjectiles after the revive: " + gun.numberOfProjectiles);

/// <summary>
/// The loader's and the game's part: starting plugins, a player, picks, shots and revives.
/// </summary>
public static class Host
{
    /// <summary>
    /// Starts the rarity pack, then the mod, each as the loader adds it and the engine runs its Start.
    /// </summary>
    public static void Start()
    {
        Run<RarityPack>();
        Run<TBNRC>();
    }

    private static void Run<T>() where T : BaseUnityPlugin, new()
    {
        T plugin = new GameObject().AddComponent<T>();
        typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(plugin, null);
    }

    public static Player NewPlayer()
    {
        GameObject body = new GameObject();
        body.AddComponent<Gun>();
        body.AddComponent<GunAmmo>();
        body.AddComponent<CharacterData>();
        body.AddComponent<HealthHandler>();
        body.AddComponent<Gravity>();
        body.AddComponent<Block>();
        body.AddComponent<CharacterStatModifiers>();
        return body.AddComponent<Player>();
    }

    /// <summary>
    /// Gives the player the card with this title, through the card's hook; false when no card has it.
    /// </summary>
    public static bool Pick(Player player, string title)
    {
        CardInfo card = CustomCard.BuiltCards.FirstOrDefault(built => built.cardName == title);
        if (card == null)
        {
            return false;
        }
        GameObject body = player.gameObject;
        card.gameObject.GetComponent<CustomCard>().OnAddCard(player, body.GetComponent<Gun>(), body.GetComponent<GunAmmo>(), body.GetComponent<CharacterData>(), body.GetComponent<HealthHandler>(), body.GetComponent<Gravity>(), body.GetComponent<Block>(), body.GetComponent<CharacterStatModifiers>());
        return true;
    }

    /// <summary>
    /// Fires one projectile, runs each of the player's effects on it and returns it.
    /// </summary>
    public static GameObject Shoot(Player player)
    {
        GameObject projectile = new GameObject();
        foreach (CardEffect effect in player.gameObject.GetComponents<CardEffect>())
        {
            effect.OnShoot(projectile);
        }
        return projectile;
    }

    public static void Revive(Player player)
    {
        foreach (CardEffect effect in player.gameObject.GetComponents<CardEffect>())
        {
            effect.OnRevive();
        }
    }

    /// <summary>
    /// The fields that differ from a fresh component of the same type, as "name=value", arrays by
    /// their length.
    /// </summary>
    public static string Changes(Component part)
    {
        object fresh = Activator.CreateInstance(part.GetType());
        List<string> changes = new List<string>();
        foreach (FieldInfo field in part.GetType().GetFields())
        {
            object value = field.GetValue(part);
            object start = field.GetValue(fresh);
            string name = field.Name;
            if (value is Array array)
            {
                value = array.Length;
                start = ((Array)start).Length;
                name += ".Length";
            }
            if (!Equals(value, start))
            {
                changes.Add(string.Format(CultureInfo.InvariantCulture, "{0}={1}", name, value));
            }
        }
        return string.Join(", ", changes);
    }
}
