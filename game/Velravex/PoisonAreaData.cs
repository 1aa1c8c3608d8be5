using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of a poison area.
    /// </summary>
    [Serializable]
    public class PoisonAreaData
    {
        [SerializeField] private EffectAreaData effectAreaData;

        public EffectAreaData EffectAreaData => effectAreaData;
    }
}
