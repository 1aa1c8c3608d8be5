/*
 * Serializable data for the fart special: an explosion and the poison spreading that the explosion
 * adds.
 */
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class SpecialFartData
    {
        [SerializeField] private ExplodingData explodingData;
        [SerializeField] private PoisonSpreadingData poisonSpreadingData;

        public ExplodingData ExplodingData => explodingData;
        public PoisonSpreadingData PoisonSpreadingData => poisonSpreadingData;
    }
}
