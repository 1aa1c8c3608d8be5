/*
 * Serialized rapid fire aura data. MainParameter passes through the value of the nested rapid fire
 * settings.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class BuffAuraOfRapidFireSettings : Buff
    {
        [SerializeField] private AuraOfRapidFireData auraOfRapidFireData;

        public AuraOfRapidFireData AuraOfRapidFireData => auraOfRapidFireData;
        
        public override decimal MainParameter => auraOfRapidFireData.RapidFireSettings.MainParameter;
    }
}
