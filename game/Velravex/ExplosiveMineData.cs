using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A mine: its prefab and the explosion it makes.
    /// </summary>
    [Serializable]
    public class ExplosiveMineData
    {
        [SerializeField] private GameObject minePrefab;
        [SerializeField] private ExplodingData explodingData;

        public GameObject MinePrefab => minePrefab;
        public ExplodingData ExplodingData => explodingData;
    }
}
