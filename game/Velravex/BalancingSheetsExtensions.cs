/*
 * Extension lookups find the first row of a balancing sheet whose key column matches the given
 * key, using FirstOrDefault, and pass it to Found. Found logs an error that names the sheet and
 * the key when no row matched, then returns the row anyway, so callers get null and must handle
 * it. Duplicate keys are not reported: the earliest matching row wins.
 */
using System.Linq;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Row lookups on the balancing sheets. Like PlayerSkinExtensions.GetDataByType, a missing row
    /// logs an error and returns null.
    /// </summary>
    public static class BalancingSheetsExtensions
    {
        public static PerksData GetDataByType(this global::Perks sheet, PerkType perkType)
        {
            return Found(sheet.dataArray.FirstOrDefault(x => x.PERKTYPE == perkType), sheet, perkType);
        }

        public static WeaponsData GetDataByType(this global::Weapons sheet, PlayerWeaponType weaponType)
        {
            return Found(sheet.dataArray.FirstOrDefault(x => x.WEAPONTYPE == weaponType), sheet, weaponType);
        }

        public static EnemiesData GetDataByType(this global::Enemies sheet, EnemyType enemyType)
        {
            return Found(sheet.dataArray.FirstOrDefault(x => x.ENEMYTYPE == enemyType), sheet, enemyType);
        }

        /// <summary>
        /// levelIndex is zero-based, like PlayerWeaponLevelSettings.LevelIndex.
        /// </summary>
        public static WeaponsLevelsData GetDataByType(this global::WeaponsLevels sheet, PlayerWeaponType weaponType, int levelIndex)
        {
            // Both columns must match; for levelIndex 2 the logged key reads as the weapon type
            // followed by " level 2".
            return Found(sheet.dataArray.FirstOrDefault(x => x.WEAPONTYPE == weaponType && x.Level == levelIndex),
                sheet, $"{weaponType} level {levelIndex}");
        }

        public static EpisodesWavesData GetDataByEpisodeIndex(this global::EpisodesWaves sheet, int episodeIndex)
        {
            return Found(sheet.dataArray.FirstOrDefault(x => x.Episodeindex == episodeIndex), sheet, episodeIndex);
        }

        /// <summary>
        /// The class constraint lets null stand for "not found"; the key is only used through its
        /// string form in the log.
        /// </summary>
        private static T Found<T>(T row, ScriptableObject sheet, object key) where T : class
        {
            if (row == null)
            {
                Debug.LogError($"No data in {sheet.name} for: {key}");
            }

            return row;
        }
    }
}
