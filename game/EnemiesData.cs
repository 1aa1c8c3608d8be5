/*
 * Serializable balancing row for one enemy type, holding stats such as hit points, move force,
 * likes, fame, drop probability and two resistance switches. Unity serializes the private fields,
 * and each property is a plain get and set over its field with no checks. Values are therefore
 * stored exactly as given, without clamping or validation.
 */
using System;
using UnityEngine;
using Velravex;

/// <summary>
/// One row of the Enemies balancing sheet; ENEMYTYPE is the key. Displayname is a localization key.
/// </summary>
[Serializable]
public class EnemiesData
{
    /// <summary>
    /// Unity serializes these fields by name, so renaming one drops the value already stored in
    /// existing assets.
    /// </summary>
    [SerializeField] private EnemyType enemytype;
    [SerializeField] private string displayname;
    [SerializeField] private EnemyRank enemyrank;
    [SerializeField] private int hp;
    [SerializeField] private float hplevelfactor;
    [SerializeField] private float moveforce;
    [SerializeField] private int likes;
    /// <summary>
    /// Stored as a raw float. Nothing here limits it to a 0 to 1 range; any such check must happen
    /// where it is read.
    /// </summary>
    [SerializeField] private float dropprobability;
    [SerializeField] private int fame;
    [SerializeField] private bool pushingresistant;
    [SerializeField] private bool stunresistant;

    public EnemyType ENEMYTYPE
    {
        get => enemytype;
        set => enemytype = value;
    }

    public string Displayname
    {
        get => displayname;
        set => displayname = value;
    }

    public EnemyRank ENEMYRANK
    {
        get => enemyrank;
        set => enemyrank = value;
    }

    public int Hp
    {
        get => hp;
        set => hp = value;
    }

    public float Hplevelfactor
    {
        get => hplevelfactor;
        set => hplevelfactor = value;
    }

    public float Moveforce
    {
        get => moveforce;
        set => moveforce = value;
    }

    public int Likes
    {
        get => likes;
        set => likes = value;
    }

    public float Dropprobability
    {
        get => dropprobability;
        set => dropprobability = value;
    }

    public int Fame
    {
        get => fame;
        set => fame = value;
    }

    public bool Pushingresistant
    {
        get => pushingresistant;
        set => pushingresistant = value;
    }

    public bool Stunresistant
    {
        get => stunresistant;
        set => stunresistant = value;
    }
}
