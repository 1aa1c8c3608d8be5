/*
 * Serializable special-move data that adds one inspector flag, exposed read-only, for whether the
 * rush also attacks.
 */
using System;
using UnityEngine;

namespace Velravex.Data
{
    [Serializable]
    public class RushingData : SpecialMoveData
    {
        [SerializeField] private bool isAttackingOnRush;
        public bool IsAttackingOnRush => this.isAttackingOnRush;
    }
}
