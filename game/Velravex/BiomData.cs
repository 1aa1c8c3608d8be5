using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Look of a level: the elements used to generate its rooms.
    /// </summary>
    [Serializable]
    public class BiomData
    {
        [SerializeField] private ElementsGeneratorData elementsGeneratorData;

        public ElementsGeneratorData ElementsGeneratorData => elementsGeneratorData;
    }
}
