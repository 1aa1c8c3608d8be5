using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of a group of constant rays fired by a weapon attack: one ray for each entry, drawn by the actor's
    /// constant ray view at the entry's index, hitting what lies on the attack layers along it.
    /// </summary>
    [Serializable]
    public class ConstantRayGroupData
    {
        [SerializeField] private LayerMask attackLayer;
        [SerializeField] private List<ConstantRayData> rays;

        public LayerMask AttackLayer => attackLayer;
        public List<ConstantRayData> Rays => rays;
    }
}
