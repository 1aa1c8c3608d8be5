using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of one counter in a counter room. Multiplier is changed at run time by sponsor
    /// bonuses; 1 leaves the counter unchanged.
    /// </summary>
    [Serializable]
    public class CounterSettings
    {
        [NonSerialized] private float multiplier = 1f;

        public float Multiplier
        {
            get => multiplier;
            set => multiplier = value;
        }
    }
}
