/*
 * Pairs a weapon's base settings with the level settings that match the level the weapons service
 * reports as current.
 */
using UnityEngine;

namespace Velravex
{
    public static class PlayerWeaponHelper
    {
        public static PlayerWeaponSettings GetPlayerWeaponSettings(PlayerWeaponBaseSettings baseSettings)
        {
            var weaponsService = Contexts.sharedInstance.state.weaponsService.Value;
            // A negative level such as -1 maps to index 0; a level at or past Levels.Count makes
            // the list indexer throw.
            var levelIndex = Mathf.Max(0, weaponsService.GetItemCurrentLevel(baseSettings.ItemType));
            var levelSettings = baseSettings.Levels[levelIndex];
            return new PlayerWeaponSettings(baseSettings, levelSettings);
        }
    }
}
