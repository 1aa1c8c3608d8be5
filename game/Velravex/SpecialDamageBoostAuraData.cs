/*
 * Serializable data for the damage boost aura special: how long the aura lasts and which damage
 * amplifier aura it creates.
 */
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class SpecialDamageBoostAuraData
    {
        [SerializeField] private float duration;
        [SerializeField] private AuraOfDamageAmplifierData auraOfDamageData;

        public float Duration => duration;
        public AuraOfDamageAmplifierData AuraOfDamageData => auraOfDamageData;
    }
}
