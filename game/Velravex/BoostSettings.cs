using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// One blessing boost: how it is shown and the multiplier it applies.
    /// </summary>
    [Serializable]
    public class BoostSettings
    {
        [SerializeField, LocalizationTerm] private string nameTerm;
        [SerializeField, LocalizationTerm] private string descriptionTerm;
        [SerializeField] private Sprite icon;
        [SerializeField] private GameObject effect;
        [SerializeField] private float valueMultiplier = 1f;

        public string Name => VelravexLocalization.GetTranslation(nameTerm);
        public string Description => VelravexLocalization.GetTranslation(descriptionTerm);
        public Sprite Icon => icon;

        /// <summary>
        /// Effect shown on players while the boost is active.
        /// </summary>
        public GameObject Effect => effect;

        /// <summary>
        /// Multiplier of the boosted value, e.g. 1.5 for fifty percent more.
        /// </summary>
        public float ValueMultiplier => valueMultiplier;
    }
}
