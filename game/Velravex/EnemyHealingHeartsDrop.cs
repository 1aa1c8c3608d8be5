/*
 * Drops a set number of healing hearts, built through HealingHeartHelper. A drop counts as
 * available when the asset forces it or when the global enemies settings enable healing hearts.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class EnemyHealingHeartsDrop : EnemyDrop
    { 
        [SerializeField] private int numberOfItems;
        [SerializeField] private bool forceAvailable;
        [SerializeField] private HealingHeartSettings healingHeartSettings;

        protected override int NumberOfItems => numberOfItems;
        /// <summary>
        /// When forceAvailable is true, the global setting is not read at all.
        /// </summary>
        public override bool IsAvailable => forceAvailable || IsAvailableInSettings();

        protected override GameEntity InstantiateDrop(DropSettingsData dropSettingsData)
        {
            return HealingHeartHelper.CreateHealingHeart(healingHeartSettings, dropSettingsData);
        }
        
        private bool IsAvailableInSettings()
        {
            return Contexts.sharedInstance.state.settingsEntity.enemiesSettings.Value.HealingHeartSettings.IsAvailable;
        }
    }
}
