/*
 * Serializable wrapper holding the explosion data for the explosion special.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class SpecialExplosionData
    {
        [SerializeField] private ExplodingData explodingData;

        public ExplodingData ExplodingData => explodingData;
    }
}
