using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// The levels selection screen: builds one level view per level of the catalog into the season
    /// it belongs to (its difficulty level) and keeps the selected level in view.
    /// </summary>
    public class UiLevelsSelectionView : MonoBehaviour
    {
        [SerializeField] private float hideDuration = 0.2f;

        public UiLevelsSelectionLevelView ScrolledTo { get; private set; }

        public List<UiLevelsSelectionLevelView> SetupView(LevelsCatalog catalog, UiLevelsSelectionLevelView levelViewPrefab,
            LevelsService levelsService, List<UiLevelsSelectionSeasonView> seasonViews)
        {
            var views = new List<UiLevelsSelectionLevelView>();
            foreach (var level in catalog.Levels)
            {
                var seasonIndex = Mathf.Clamp(level.DifficultyLevel, 0, seasonViews.Count - 1);
                var view = Instantiate(levelViewPrefab, seasonViews[seasonIndex].LevelsContainer);
                var canBePlayed = levelsService.CanBePlayed(level.LevelIndex);
                var isNew = canBePlayed && !levelsService.WasLevelAlreadyVisited(level.LevelIndex);
                view.Setup(level.LevelIndex, seasonIndex, (level.LevelIndex + 1).ToString(), level.DisplayImage, isNew,
                    canBePlayed, level.IsContentLocked);
                views.Add(view);
            }

            return views;
        }

        public void ScrollToSelected(UiLevelsSelectionLevelView selectedView)
        {
            ScrolledTo = selectedView;
        }

        public void Show() => gameObject.SetActive(true);

        /// <summary>
        /// The screen turns off after its hide time, so the presenter on it still runs its select wait.
        /// </summary>
        public void Hide() => DOVirtual.DelayedCall(hideDuration, () =>
        {
            if (this != null)
            {
                gameObject.SetActive(false);
            }
        });
    }
}
