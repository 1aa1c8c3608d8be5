/*
 * Inspector-set data for explosion specials: ExplosionData holds the effect prefab, and BombData
 * adds the damage a bomb deals.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class BombData : ExplosionData
    {
        [SerializeField] private int damage;

        public int Damage => damage;
    }

    [Serializable]
    public class ExplosionData
    {
        [SerializeField] private GameObject explosionEffectPrefab;
        
        public GameObject ExplosionEffectPrefab => explosionEffectPrefab;
    }
}
