/*
 * Serialized pairing of the affected area and the medkit values the big medkit special reads when
 * used.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class SpecialBigMedkitData
    {
        [SerializeField] private AffectingAreaData areaData;
        [SerializeField] private SpecialMedkitData medkitData;

        public AffectingAreaData AreaData => areaData;
        public SpecialMedkitData MedkitData => medkitData;
    }
}
