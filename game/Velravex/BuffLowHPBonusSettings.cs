/*
 * Shared serialized data for the low health bonus buffs: a health threshold, a bonus value, and
 * the threshold reported as MainParameter.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class BuffLowHPBonusSettings : Buff
    {
        [SerializeField] private int minHp;
        [SerializeField] private float bonus;

        public int MinHP => minHp;

        public float Bonus => bonus;

        public override decimal MainParameter => minHp;
    }
}
