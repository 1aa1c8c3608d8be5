/*
 * Settings asset that holds the table from achievement type to achievement data. It registers
 * itself on the state entity so that services can read it through
 * settingsEntity.achievementSettings.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex {
  public class AchievementSettings : StateSettings {
    [SerializeField] private Dictionary<AchievementType, AchievementData> achievementData;
    
    public IReadOnlyDictionary<AchievementType, AchievementData> AchievementData => achievementData;

    /// <summary>
    /// Filters and copies into a new dictionary on every read, so reading it repeatedly repeats the
    /// work.
    /// </summary>
    public IReadOnlyDictionary<AchievementType, AchievementBossData> AchievementBossData =>
      AchievementData.Where(a => a.Value is AchievementBossData).ToDictionary(a => a.Key, a => (AchievementBossData)a.Value);

    public override void RegisterSettings(StateEntity entity) {
      entity.AddAchievementSettings(this);
    }
  }
}
