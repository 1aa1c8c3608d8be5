using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Prize of a counter room: the counters it offers.
    /// </summary>
    [Serializable]
    public class CounterPrizeSettings : PrizeSettings
    {
        [SerializeField] public List<CounterSettings> counterSettings = new List<CounterSettings>();
    }
}
