/*
 * Serialized per-level caps on how many new weapons, specials and perks may be unlocked, exposed
 * read-only.
 */
using System;
using UnityEngine;

namespace Velravex
{
  [Serializable]
  public class LevelItemsUnlockSettings
  {
    [SerializeField]
    private int maxNewWeapons;
    [SerializeField]
    private int maxNewSpecials;
    [SerializeField]
    private int maxNewPerks;

    public int MaxNewWeapons => maxNewWeapons;
    public int MaxNewSpecials => maxNewSpecials;
    public int MaxNewPerks => maxNewPerks;
  }
}
