/*
 * Provides the shared card setup for rewards that have levels. SetupView reads the settings and
 * current level from the subclass, fills the header, and decides whether a next-level stat is
 * shown. It then builds one LevelDescription per stat, and the view renders each as a line. The
 * non-generic base is the type the provider and presenter work with.
 */
using System.Collections.Generic;

namespace Velravex.Ui
{
    public abstract class UiRewardSelectorHandler<T, U> : UiRewardSelectorHandler where T : ILevelableItem<U>
    {
        /// <summary>
        /// Order matters because the current level feeds both the next-level decision and the stat
        /// lookups.
        /// </summary>
        public override void SetupView(UiRewardSelectorView view)
        {
            var settings = GetCurrentData();
            var currentLevel = GetCurrentLevel();
            view.SetInfo(CreateSelectorUiData());
            bool shouldShowNextLevel = ShouldShowNextLevelInfo(currentLevel);
            var levelDescriptions = GetLevelDescriptions(settings, currentLevel, shouldShowNextLevel);
            view.SetLevelDescription(ShouldShowLevelDescription(settings.LevelsCount), shouldShowNextLevel, levelDescriptions);
        }

        protected abstract RewardSelectorUiData CreateSelectorUiData();

        protected abstract int GetCurrentLevel();
        protected abstract T GetCurrentData();

        protected abstract string GetLevelDescriptionFormat(T data, int parameterIndex);
        protected abstract string GetLevelDescription(T data, int currentLevel, int parameterIndex);

        protected virtual List<LevelDescription> GetLevelDescriptions(T settings, int currentLevel, bool shouldShowNextLevel)
        {
            var description = GetLevelDescription(settings, currentLevel, shouldShowNextLevel, 0);
            return new List<LevelDescription> { description };
        }

        /// <summary>
        /// The current stat comes from level index currentLevel. The next stat comes from
        /// currentLevel+1 and is only read when shouldShowNextLevel is true, so that level must
        /// exist in the settings.
        /// </summary>
        protected LevelDescription GetLevelDescription(T data, int currentLevel, bool shouldShowNextLevel, int parameterIndex)
        {
            return new LevelDescription
            {
                DescriptionFormat = GetLevelDescriptionFormat(data, parameterIndex),
                CurrentLevelStat = GetStat(data, currentLevel, parameterIndex),
                NextLevelStat = shouldShowNextLevel ? GetStat(data, currentLevel + 1, parameterIndex) : string.Empty,
            };
        }

        protected abstract string GetStat(T settings, int levelIndex, int parameterIndex);

        /// <summary>
        /// Traced: level index -1 displays 1, and index 0 displays 2.
        /// </summary>
        protected virtual int GetLevelNumberToDisplay(int levelIndex) => levelIndex + 2;

        protected virtual int GetNumberOfParameters() => 1;

        /// <summary>
        /// The level description block is shown whenever the settings define at least one level.
        /// </summary>
        protected virtual bool ShouldShowLevelDescription(int levelsCount) => levelsCount >= 1;

        /// <summary>
        /// When this is false, NextLevelStat stays empty and the view shows only the current stat.
        /// </summary>
        protected virtual bool ShouldShowNextLevelInfo(int currentLevel) => currentLevel >= 0;
    }

    /// <summary>
    /// The minimal contract the presenter needs: fill a card, grant the reward, report the item
    /// group for the title, and produce save data for pending rewards.
    /// </summary>
    public abstract class UiRewardSelectorHandler
    {
        public abstract void SetupView(UiRewardSelectorView view);
        public abstract void GrantReward();

        public abstract ItemGroupType ItemGroupType { get; }

        public abstract IRewardSaveData GetSaveData();

        /// <summary>
        /// The presenter closes the screen when every offered handler reports IsEmpty. The default
        /// here is false.
        /// </summary>
        public virtual bool IsEmpty => false;
    }
}
