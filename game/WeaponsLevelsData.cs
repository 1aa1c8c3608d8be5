/*
 * Serializable row type in which private SerializeField fields hold the values Unity stores. Each
 * public property passes straight through to its own field, with no range or sign checks.
 */
using System;
using UnityEngine;
using Velravex;

/// <summary>
/// One row of the WeaponsLevels balancing sheet; WEAPONTYPE and the zero-based Level are the key.
/// </summary>
[Serializable]
public class WeaponsLevelsData
{
    [SerializeField] private PlayerWeaponType weapontype;
    /// <summary>
    /// Nothing here checks the level range; with zero-based levels, a weapon's first row has Level
    /// 0, its second Level 1, and so on.
    /// </summary>
    [SerializeField] private int level;
    [SerializeField] private int damage;
    [SerializeField] private float range;
    [SerializeField] private float cooldown;
    [SerializeField] private float knockback;
    [SerializeField] private float aoerange;

    public PlayerWeaponType WEAPONTYPE
    {
        get => weapontype;
        set => weapontype = value;
    }

    public int Level
    {
        get => level;
        set => level = value;
    }

    public int Damage
    {
        get => damage;
        set => damage = value;
    }

    public float Range
    {
        get => range;
        set => range = value;
    }

    public float Cooldown
    {
        get => cooldown;
        set => cooldown = value;
    }

    public float Knockback
    {
        get => knockback;
        set => knockback = value;
    }

    public float Aoerange
    {
        get => aoerange;
        set => aoerange = value;
    }
}
