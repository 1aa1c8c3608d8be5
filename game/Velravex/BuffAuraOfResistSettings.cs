/*
 * Serialized pair for the resist aura: the aura's data, and the BuffResistSettings that the aura
 * hands out as buffs. The displayed value comes from the resist settings.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex
{
    [System.Serializable]
    public class BuffAuraOfResistSettings : Buff
    {
        [SerializeField] private AuraData auraData;
        [SerializeField] private BuffResistSettings buffResistSettings;
        
        public BuffResistSettings BuffResistSettings => buffResistSettings;
        public AuraData AuraData => auraData;

        public override decimal MainParameter => buffResistSettings.MainParameter;
    }
}
