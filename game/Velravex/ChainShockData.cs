/*
 * Inspector-set data for a chain shock attack, exposed through read-only properties. The first
 * group covers the initial hit: its view prefab, damage and stun data. The second group covers the
 * chain: its own view prefab, link count, delay per jump, height, maximum distance and the layers
 * that block it.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class ChainShockData
    {
        [SerializeField] private GameObject shockAttackViewPrefab;
        [SerializeField] private int damage;
        [SerializeField] private StunData stunData;

        [SerializeField] private GameObject chainShockViewPrefab;
        [SerializeField] private int chainCount;
        [SerializeField] private float chainJumpDelay;
        [SerializeField] private float chainHeight;
        [SerializeField] private float chainMaxDistance;
        [SerializeField] private LayerMask chainBlockingLayers;
        
        public GameObject ShockAttackViewPrefab => shockAttackViewPrefab;
        public int Damage => damage;
        public StunData StunData => stunData;
        public GameObject ChainShockViewPrefab => chainShockViewPrefab;
        public int ChainCount => chainCount;
        public float ChainJumpDelay => chainJumpDelay;
        public float ChainHeight => chainHeight;
        public float ChainMaxDistance => chainMaxDistance;
        public LayerMask ChainBlockingLayers => chainBlockingLayers;
    }
}
