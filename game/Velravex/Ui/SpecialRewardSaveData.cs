/*
 * Holds a pending special reward as a serializable special type, so the choice can later be
 * rebuilt as a special selector handler.
 */
using System;
using UnityEngine;

namespace Velravex.Ui
{
    [Serializable]
    public class SpecialRewardSaveData : IRewardSaveData
    {
        [SerializeField]
        private SpecialType specialType;

        public SpecialRewardSaveData(SpecialType type) => specialType = type;

        public UiRewardSelectorHandler GetSelectorHandler() => new UiSpecialSelectorHandler(specialType);
    }
}
