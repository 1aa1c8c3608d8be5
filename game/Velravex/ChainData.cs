/*
 * Holds two inspector-set chain values, a count and a maximum distance, exposed through read-only
 * properties.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class ChainData
    {
        [SerializeField] private int chainCount;
        [SerializeField] private float chainMaxDistance;

        public int ChainCount => chainCount;
        public float ChainMaxDistance => chainMaxDistance;
    }
}
