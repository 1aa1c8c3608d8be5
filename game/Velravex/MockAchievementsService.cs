/*
 * Local-only achievement tracker that keeps progress in storage and logs unlocks instead of
 * reporting them to a platform. Callers set or add progress by type. FindAchievement creates an
 * entry from settings on first use, and the private SetAchievementProgress applies the update
 * rules and saves the whole list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex {
  public class MockAchievementsService : BaseAchievementsService {
    private readonly IStorage storage;
    const string SAVE_KEY = "achievements_progress";
    /// <summary>
    /// The constructor replaces this initial list with the one loaded from storage.
    /// </summary>
    readonly List<AchievementProgress> achievementsProgress = new List<AchievementProgress>();

    public MockAchievementsService(Contexts contexts) {
      Debug.Log(Application.persistentDataPath);
      storage = contexts.state.storage.Value;
      achievementsProgress = storage.Load(SAVE_KEY, new List<AchievementProgress>());
    }

    public override void SetAchievementProgress(AchievementType achievementType, int progress) {
      AchievementProgress achievement = FindAchievement(achievementType);
      SetAchievementProgress(achievement, progress);
    }

    public override void UpdateAchievementProgress(AchievementType achievementType, int valueToAdd) {
      AchievementProgress achievement = FindAchievement(achievementType);
      SetAchievementProgress(achievement, achievement.progress + valueToAdd);
    }

    void SetAchievementProgress(AchievementProgress achievement, int value) {
      // Ignores updates after unlock and any value below the stored progress, so progress never
      // goes backwards. With stored 3, a value of 2 leaves 3; with a threshold of 5, a value of 5
      // is stored and unlocks.
      if (!achievement.achieved && value >= achievement.progress) {
        achievement.SetProgress(value);
        if (achievement.ConditionsMet()) {
          Debug.Log("Achievement unlocked: " + achievement.type);
          achievement.achieved = true;
        }

        // Saves on every accepted update, including those that do not unlock.
        storage.Save(SAVE_KEY, achievementsProgress);
      }
    }

    private AchievementProgress FindAchievement(AchievementType achievementType) {
      AchievementProgress achievementProgress = achievementsProgress.Find(a => a.type == achievementType);

      if (achievementProgress == null) {
        // Throws if the settings have no entry for this type. The threshold is copied into the
        // saved entry, so later changes to settings do not affect entries already in storage.
        int progressToUnlock = Settings.AchievementData[achievementType].progressToUnlock;
        achievementProgress = new AchievementProgress(achievementType, progressToUnlock);
        achievementsProgress.Add(achievementProgress);
      }

      return achievementProgress;
    }
  }
}
