/*
 * Serializable row type in which private SerializeField fields hold the values Unity stores. Each
 * public property reads and writes its own field directly, with no checks.
 */
using System;
using UnityEngine;
using Velravex;

/// <summary>
/// One row of the Weapons balancing sheet; WEAPONTYPE is the key. Texts are localization keys.
/// </summary>
[Serializable]
public class WeaponsData
{
    /// <summary>
    /// The setters never validate, so any value the serializer or code assigns, such as a zero or
    /// negative price or an empty name, is kept as given.
    /// </summary>
    [SerializeField] private PlayerWeaponType weapontype;
    [SerializeField] private Rarity rarity;
    [SerializeField] private int price;
    [SerializeField] private string name;
    [SerializeField] private string description;
    [SerializeField] private bool isfirsttounlock;

    public PlayerWeaponType WEAPONTYPE
    {
        get => weapontype;
        set => weapontype = value;
    }

    public Rarity RARITY
    {
        get => rarity;
        set => rarity = value;
    }

    public int Price
    {
        get => price;
        set => price = value;
    }

    public string Name
    {
        get => name;
        set => name = value;
    }

    public string Description
    {
        get => description;
        set => description = value;
    }

    public bool Isfirsttounlock
    {
        get => isfirsttounlock;
        set => isfirsttounlock = value;
    }
}
