/*
 * Serialized flat healing bonus. The same integer is reported as MainParameter.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex
{
    [System.Serializable]
    public class BuffHealAmplifierSettings : Buff
    {
        [SerializeField] private int addedHealing;

        public int AddedHealing => addedHealing;
        
        public override decimal MainParameter => addedHealing;
    }
}
