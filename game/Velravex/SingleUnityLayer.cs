using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// One Unity layer, picked by index.
    /// </summary>
    [Serializable]
    public struct SingleUnityLayer
    {
        [SerializeField] private int layerIndex;

        public int LayerIndex => layerIndex;
    }
}
