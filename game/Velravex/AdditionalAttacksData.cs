using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// The extra attacks added to a weapon by the additional attack buff.
    /// </summary>
    [Serializable]
    public class AdditionalAttacksData
    {
        [SerializeField] private List<AdditionalAttackData> attacksData;

        public List<AdditionalAttackData> AttacksData => attacksData;
    }
}
