/*
 * Serializable balancing row for one perk: its type, text keys, an unlock-first switch and a
 * price. Unity serializes the private fields, and each property simply reads or overwrites its
 * field.
 */
using System;
using UnityEngine;
using Velravex;

/// <summary>
/// One row of the Perks balancing sheet; PERKTYPE is the key. Texts are localization keys.
/// </summary>
[Serializable]
public class PerksData
{
    /// <summary>
    /// Fields are serialized by name. Renaming one loses the values already stored in assets, so
    /// renames must be done on both sides.
    /// </summary>
    [SerializeField] private PerkType perktype;
    [SerializeField] private string name;
    [SerializeField] private string description;
    [SerializeField] private string leveldescription;
    [SerializeField] private bool isfirsttounlock;
    [SerializeField] private int price;

    public PerkType PERKTYPE
    {
        get => perktype;
        set => perktype = value;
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

    public string Leveldescription
    {
        get => leveldescription;
        set => leveldescription = value;
    }

    public bool Isfirsttounlock
    {
        get => isfirsttounlock;
        set => isfirsttounlock = value;
    }

    public int Price
    {
        get => price;
        set => price = value;
    }
}
