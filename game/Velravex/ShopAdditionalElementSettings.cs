using System;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An element that may be added to the shop stock, with its chance to appear.
    /// </summary>
    [Serializable]
    public class ShopAdditionalElementSettings
    {
        [OdinSerialize] private IShopElement element;
        [SerializeField] private float probabilityToAppear;

        public IShopElement Element => element;
        /// <summary>
        /// From 0 to 1.
        /// </summary>
        public float ProbabilityToAppear => probabilityToAppear;
    }
}
