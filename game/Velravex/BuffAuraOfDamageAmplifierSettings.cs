/*
 * Serialized data for the damage amplifier aura. Its MainParameter is read from the nested damage
 * amplifier settings.
 */
using UnityEngine;

namespace Velravex
{
    public class BuffAuraOfDamageAmplifierSettings : Buff
    {
        [SerializeField] private AuraOfDamageAmplifierData auraOfDamageAmplifierData;
        
        public AuraOfDamageAmplifierData AuraOfDamageAmplifierData => auraOfDamageAmplifierData;

        public override decimal MainParameter => auraOfDamageAmplifierData.DamageAmplifierSettings.MainParameter;
    }
}
