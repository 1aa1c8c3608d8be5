/*
 * Serialized flat health bonus, also reported unchanged as MainParameter.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class BuffMaxHealthSettings : Buff
    {
        [SerializeField] private int bonusHp;

        public int BonusHp => bonusHp;
        
        public override decimal MainParameter => bonusHp;
    }
}
