/*
 * Holds a pending perk reward as a serializable perk type, so the choice can later be rebuilt as a
 * perk selector handler.
 */
using System;
using UnityEngine;

namespace Velravex.Ui
{
    [Serializable]
    public class PerkRewardSaveData : IRewardSaveData
    {
        [SerializeField]
        private PerkType perkType;
        public PerkRewardSaveData(PerkType type) => perkType = type;

        public UiRewardSelectorHandler GetSelectorHandler() => new UiPerkSelectorHandler(perkType);
    }
}
