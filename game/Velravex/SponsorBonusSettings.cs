/*
 * Data assets for sponsor bonuses. SponsorBonusLevelSettings pairs a bonus asset with its cost.
 * SponsorBonusSettings holds the bonus type, an icon, localization keys, an optional input hint
 * and two numbers, ParameterA and ParameterB, which the sponsor helpers read differently for each
 * bonus type.
 */
using System;
using Rewired;
using Sirenix.OdinInspector;
using UnityEngine;
using Velravex.DebugTools;

namespace Velravex
{
    [Serializable]
    public class SponsorBonusLevelSettings
    {
        [SerializeField] private int bonusCost;
        [SerializeField] private SponsorBonusSettings settings;

        public int BonusCost => bonusCost;

        public SponsorBonusSettings Settings => settings;
    }

    public class SponsorBonusSettings : SerializedScriptableObject
    {
        [SerializeField] private SponsorBonusType bonusType;
        [SerializeField] private Sprite icon;
        [SerializeField, LocalizationTerm] private string displayNameLocKey;
        [SerializeField, LocalizationTerm] private string descriptionLocKey;
        [SerializeField, ActionIdProperty(typeof(RewiredConsts.Action))] protected int hintAction = -1;

        [SerializeField] private float parameterA;
        [SerializeField] private float parameterB;
        
        [SerializeField] private bool hasHintAction = false;
        [SerializeField] private bool isContentLocked = false;

        public bool HasHintAction => hasHintAction;
        public int HintAction => hintAction;

        public SponsorBonusType BonusType => bonusType;

        public Sprite Icon => icon;

        /// <summary>
        /// Translated on every read rather than cached.
        /// </summary>
        public string DisplayName => VelravexLocalization.GetTranslation(displayNameLocKey);

        public string Description => VelravexLocalization.GetTranslation(descriptionLocKey);

        /// <summary>
        /// These two return descriptions of the parameters for the chosen bonus type.
        /// </summary>
        private string InspectorDescriptionForA => SponsorBonusSettings_ParameterDescription.GetDescriptionForParameterA(bonusType);

        private string InspectorDescriptionForB => SponsorBonusSettings_ParameterDescription.GetDescriptionForParameterB(bonusType);

        public float ParameterA => parameterA;

        public float ParameterB => parameterB;

        /// <summary>
        /// The stored flag is passed through ContentHelper, which returns the final answer.
        /// </summary>
        public bool IsContentLocked => ContentHelper.IsContentLocked(isContentLocked);
    }
}
