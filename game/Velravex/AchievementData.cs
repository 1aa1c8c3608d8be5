/*
 * Serializable configuration records for achievements. Each record holds how much progress unlocks
 * the achievement, plus a target specific to its kind: an enemy, weapon or breakable, a list of
 * specials, perks or enemies, or a time limit. AchievementSettings maps achievement types to these
 * records, and both achievement services read progressToUnlock from them when they first create
 * progress for a type.
 */
using System;
using System.Collections.Generic;

namespace Velravex {
  [Serializable]
  public abstract class AchievementData {
    /// <summary>
    /// Defaults to 1, so an achievement whose settings leave this unchanged unlocks on the first
    /// report of 1 or more.
    /// </summary>
    public int progressToUnlock = 1;
  }

  [Serializable]
  public class AchievementBossData : AchievementData {
    public EnemyType enemyType;
  }

  [Serializable]
  public class AchievementWeaponData : AchievementData {
    public PlayerWeaponType weaponType;
  }

  [Serializable]
  public class AchievementBreakableData : AchievementData {
    public BreakableType type;
  }

  [Serializable]
  public class AchievementSpecialData : AchievementData {
    public List<SpecialType> types;
  }

  [Serializable]
  public class AchievementPerkData : AchievementData {
    public List<PerkType> types;
  }

  [Serializable]
  public class AchievementEnemiesData : AchievementData {
    public List<EnemyType> enemyTypes;
  }


  [Serializable]
  public class AchievementTimeData : AchievementData {
    public float minutesToFinish;
  }

  [Serializable]
  public class AchievementDefaultData : AchievementData {
  }
}
