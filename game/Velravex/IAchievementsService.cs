/*
 * Contract for reporting achievement progress keyed by AchievementType, either as a set value or
 * as an amount to add.
 */
namespace Velravex
{
    public interface IAchievementsService
    {
        void SetAchievementProgress(AchievementType achievementType, int progress);
        void UpdateAchievementProgress(AchievementType achievementType, int valueToAdd);
    }
}
