// Stand-in for the game's own types that the cards are written against: plain components holding
// the fields the cards set. Multipliers start at 1, additions at 0, as on a fresh card.
using UnityEngine;

public class CardInfo : MonoBehaviour
{
    public enum Rarity
    {
        Common,
        Uncommon,
        Rare
    }

    public string cardName;
    public string cardDescription;
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType colorTheme;
    public CardInfoStat[] cardStats;
}

public class CardInfoStat
{
    public enum SimpleAmount
    {
        notAssigned
    }

    public bool positive;
    public string amount;
    public string stat;
    public SimpleAmount simepleAmount;
}

public class CardThemeColor
{
    public enum CardThemeColorType
    {
        EvilPurple,
        PoisonGreen
    }
}

public class Gun : MonoBehaviour
{
    public float damage = 1f, attackSpeed = 1f, reloadTime = 1f, projectileSpeed = 1f, projectileSize = 1f;
    public float projectielSimulatonSpeed = 1f, gravity = 1f, speedMOnBounce = 1f, dmgMOnBounce = 1f;
    public float percentageDamage, spread, knockback, slow, reloadTimeAdd, destroyBulletAfter, timeBetweenBullets;
    public int ammo, bursts, numberOfProjectiles, reflects;
    public bool ignoreWalls;
    public ObjectsToSpawn[] objectsToSpawn = new ObjectsToSpawn[0];
}

public class CharacterStatModifiers : MonoBehaviour
{
    public float movementSpeed = 1f, jump = 1f, health = 1f, gravity = 1f, sizeMultiplier = 1f;
    public float lifeSteal, regen, secondsToTakeDamageOver;
    public int numberOfJumps, respawns;
}

public class Block : MonoBehaviour
{
    public float cdMultiplier = 1f, cooldown = 1f;
    public float healing, cdAdd;
    public int additionalBlocks;
}

public class ObjectsToSpawn
{
}

/// <summary>
/// Poison that a projectile puts on what it hits: damage over time, in ticks of interval seconds.
/// </summary>
public class RayHitPoison : MonoBehaviour
{
    public Color color;
    public float time;
    public float interval;
}

public class GunAmmo : MonoBehaviour
{
}

public class ApplyCardStats : MonoBehaviour
{
}

public class Player : MonoBehaviour
{
}

public class CharacterData : MonoBehaviour
{
}

public class HealthHandler : MonoBehaviour
{
}

public class Gravity : MonoBehaviour
{
}
