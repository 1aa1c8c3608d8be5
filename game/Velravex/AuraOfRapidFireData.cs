using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An aura that gives the rapid fire buff to the actors inside it.
    /// </summary>
    [Serializable]
    public class AuraOfRapidFireData
    {
        [SerializeField] private AuraData auraData;
        [SerializeField] private BuffRapidFireSettings rapidFireSettings;

        public AuraData AuraData => auraData;
        public BuffRapidFireSettings RapidFireSettings => rapidFireSettings;
    }
}
