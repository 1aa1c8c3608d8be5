using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An aura that gives the damage amplifier buff to the actors inside it.
    /// </summary>
    [Serializable]
    public class AuraOfDamageAmplifierData
    {
        [SerializeField] private AuraData auraData;
        [SerializeField] private BuffDamageAmplifierSettings damageAmplifierSettings;

        public AuraData AuraData => auraData;
        public BuffDamageAmplifierSettings DamageAmplifierSettings => damageAmplifierSettings;
    }
}
