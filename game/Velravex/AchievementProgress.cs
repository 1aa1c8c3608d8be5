/*
 * Saved state for one achievement: the threshold copied from settings when the entry is created,
 * the latest accepted progress, and whether it has unlocked. The achievement services keep a list
 * of these in storage.
 */
using System;

namespace Velravex {
  [Serializable]
  public class AchievementProgress {
    public AchievementType type;
    public int progress;
    public int progressToUnlock;
    public bool achieved;
    /// <summary>
    /// The enum member's name, which SteamAchievementsService sends as the Steam achievement id, so
    /// renaming a member changes the key.
    /// </summary>
    public string AchievementKey => type.ToString();

    public AchievementProgress(AchievementType type, int progressToUnlock) {
      this.type = type;
      this.progressToUnlock = progressToUnlock;
    }

    public void SetProgress(int progress) {
      this.progress = progress;
    }

    public bool ConditionsMet() {
      return progress >= progressToUnlock;
    }
  }
}
