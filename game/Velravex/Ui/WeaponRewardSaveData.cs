/*
 * Holds a pending weapon reward as a serializable weapon type, so the choice can later be rebuilt
 * as a weapon selector handler.
 */
using System;
using UnityEngine;

namespace Velravex.Ui
{
    [Serializable]
    public class WeaponRewardSaveData : IRewardSaveData
    {
        [SerializeField]
        private PlayerWeaponType weaponType;
        public WeaponRewardSaveData(PlayerWeaponType type) => weaponType = type;

        public UiRewardSelectorHandler GetSelectorHandler() => new UiWeaponSelectorHandler(weaponType);
    }
}
