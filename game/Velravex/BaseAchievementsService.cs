/*
 * Shared base for the achievement services. Subclasses implement absolute and additive progress
 * updates and read unlock thresholds from the achievement settings on the state settings entity.
 */
namespace Velravex {
  public abstract class BaseAchievementsService : IAchievementsService {
    protected AchievementSettings Settings => Contexts.sharedInstance.state.settingsEntity.achievementSettings.Value;

    public abstract void SetAchievementProgress(AchievementType achievementType, int progress);
    public abstract void UpdateAchievementProgress(AchievementType achievementType, int valueToAdd);
  }
}
