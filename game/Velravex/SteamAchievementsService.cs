/*
 * Achievement tracker that keeps progress in storage and reports unlocks to Steam through
 * Steamworks. On construction it loads saved progress and sets every unlocked achievement on Steam
 * again, storing stats once at the end. Updates follow the same path as the mock service.
 * FindAchievement creates entries from settings, and the private SetAchievementProgress rejects
 * stale or post-unlock values, marks unlocks, sets the Steam achievement and saves the list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex {
  public class SteamAchievementsService : BaseAchievementsService {
    private readonly IStorage storage;
    const string SAVE_KEY = "achievements_progress";
    readonly List<AchievementProgress> achievementsProgress;

    public SteamAchievementsService(Contexts contexts) {
      storage = contexts.state.storage.Value;
      achievementsProgress = storage.Load(SAVE_KEY, new List<AchievementProgress>());
      // Re-applies saved unlocks, so an achievement marked achieved locally while SteamManager was
      // not initialized is set on Steam at the next construction.
      RefreshCollectedAchievements();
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
      // Same rule as the mock service: no change after unlock, and no value below the stored
      // progress.
      if (!achievement.achieved && value >= achievement.progress) {
        achievement.SetProgress(value);
        if (achievement.ConditionsMet()) {
          // achieved is set before the Steam call, so a failed Steam call is retried only when a
          // later construction runs RefreshCollectedAchievements.
          achievement.achieved = true;
          SetAchievementOnSteam(achievement.AchievementKey);
        }
        storage.Save(SAVE_KEY, achievementsProgress);
      }
    }

    /// <summary>
    /// Passing withPush false lets the refresh loop set many achievements and then send them with a
    /// single StoreStats call.
    /// </summary>
    void SetAchievementOnSteam(string key, bool withPush = true) {
      if (SteamManager.Initialized) {
        // SetAchievement changes the Steam client's local state; StoreStats in
        // PushAchievementsToSteam uploads it.
        if (!Steamworks.SteamUserStats.SetAchievement(key))
          Debug.LogError("Failed to set achievement: " + key);

        if (withPush)
          PushAchievementsToSteam();
      }
      else {
        Debug.LogError("Trying to use Steamworks when SteamManager is not initialized.");
      }
    }

    void PushAchievementsToSteam() {
      if (SteamManager.Initialized) {
        if (!Steamworks.SteamUserStats.StoreStats())
          Debug.LogError("Failed to push steam achievements.");
      }
      else {
        Debug.LogError("Trying to use Steamworks, when SteamManager is not initialized.");
      }
    }

    void RefreshCollectedAchievements() {
      foreach (AchievementProgress achievement in achievementsProgress) {
        if (achievement.achieved)
          SetAchievementOnSteam(achievement.AchievementKey, false);
      }
      PushAchievementsToSteam();
    }

    private AchievementProgress FindAchievement(AchievementType achievementType) {
      AchievementProgress achievementProgress = achievementsProgress.Find(a => a.type == achievementType);

      if (achievementProgress == null) {
        // Throws if the settings lack this type; the threshold is copied into the saved entry when
        // it is created.
        int progressToUnlock = Settings.AchievementData[achievementType].progressToUnlock;
        achievementProgress = new AchievementProgress(achievementType, progressToUnlock);
        achievementsProgress.Add(achievementProgress);
      }

      return achievementProgress;
    }
  }
}
