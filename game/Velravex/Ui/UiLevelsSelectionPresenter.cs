/*
 * Runs the level selection screen. Awake caches the levels service, registers for the open event,
 * and hides the object until that event fires. Opening locks game controls, builds level views
 * through the screen view, and places a single pointer presenter on the first new level or the
 * stored current level, wiring its visit, confirm and cancel events. Confirming stores and marks
 * the chosen level, plays its select animation, and after a short delay creates the confirm entity
 * that the reactive system turns into a run. Cancelling clears the tiles, resets the ready area
 * and frees the players; both paths unhook the pointer events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Velravex.Ui
{
    /// <summary>
    /// Presenter managing the main levels selection screen where the player can select the next level.
    /// </summary>
    public class UiLevelsSelectionPresenter : UiScreenPresenter, IAnyUiLevelsSelectionListener
    {
        private const string LOCK_REASON = "level-selection";

        [SerializeField] private UiLevelsSelectionView levelsSelectionView;

        [SerializeField]
        private UiLevelsSelectionLevelView levelViewPrefab;

        [SerializeField]
        private UiLevelsSelectionPlayerPresenter playerSelectionPrefab;

        [SerializeField]
        private List<UiLevelsSelectionSeasonView> seasonViews;

        private LevelsService levelsService;
        private List<UiLevelsSelectionLevelView> views = new List<UiLevelsSelectionLevelView>();
        private UiLevelsSelectionPlayerPresenter playerPresenter;

        protected override void Awake()
        {
            base.Awake();

            // Read once here, so the service must already exist on the state context when this
            // object awakes.
            levelsService = StateContext.levelsService.Value;
            CreateListener().AddAnyUiLevelsSelectionListener(this);
            // Hidden at startup; OnAnyUiLevelsSelection reactivates it.
            gameObject.SetActive(false);
        }

        public void OnAnyUiLevelsSelection(UiEntity entity)
        {
            gameObject.SetActive(true);
            DisableGameControlsForPlayers(LOCK_REASON);
            Setup();
            levelsSelectionView.Show();

            RegisterScreenOpen();
        }

        public override void TryToClose(out bool closed)
        {
            // Closing always goes through Cancel and reports success.
            Cancel();
            closed = true;
        }

        private void Setup()
        {
            var catalog = StateContext.settingsEntity.levelsCatalog.Value;

            views = levelsSelectionView.SetupView(catalog, levelViewPrefab, levelsService, seasonViews);
            SetupPlayer();
        }

        private void SetupPlayer()
        {
            // The first view flagged as new wins; if none is, the pointer starts at the stored
            // current level index.
            var newView = views.FirstOrDefault(x => x.IsNew);

            // Star the player from the new level
            var currentIndex = newView != null ? newView.LevelIndex : StateContext.levelsCurrentLevelIndex.Value;

            // The pointer presenter is created once and reused on later openings, which is why its
            // events are removed in UnregisterInput.
            if (playerPresenter == null)
            {
                playerPresenter = Instantiate(playerSelectionPrefab, transform);
            }

            // Only the first actor inside the single ready area receives the pointer; First throws
            // if the area has no actors.
            var officers = GameContext.GetGroup(GameMatcher.ReadyArea).GetSingleEntity()
                .areaOfInterestActorsInside.Value;

            var officerInputController = GetUiInputForPlayer(officers.First().player.PlayerId, true);

            playerPresenter.Setup(views, officerInputController, currentIndex);
            // Handlers are added on every open, so each exit path must call UnregisterInput;
            // otherwise the next open would run them twice.
            playerPresenter.OnNewLevelVisited += RefreshLevelViews;
            playerPresenter.OnLevelConfirm += LevelSelected;
            playerPresenter.OnCancel += Cancel;
        }

        private void RefreshLevelViews(int currentIndex)
        {
            // Looked up by level index rather than list position; Find returns null if no view has
            // that index.
            var selectedView = GetSelectedView(currentIndex);

            foreach (var v in views)
            {
                v.UpdatePlayerHovering();
            }

            levelsSelectionView.ScrollToSelected(selectedView);
        }

        private void LevelSelected(int index)
        {
            // Unhooks the pointer events before anything else, so no further visit, confirm or
            // cancel handler runs for this opening.
            UnregisterInput();
            GetSelectedView(index).Select();
            levelsSelectionView.Hide();
            StateContext.ReplaceLevelsCurrentLevelIndex(index);
            // Stores the chosen index as the current level and then marks it visited, so the next
            // opening can start from it.
            levelsService.MarkLevelVisited(index);

            // The 0.1 s wait lets the select animation start before the confirm entity triggers a
            // run.
            StartCoroutine(WaitForSelectAnim());
        }

        private void Cancel()
        {
            views.Clear();

            // Tiles are destroyed only on cancel; the confirm path leaves them in place.
            seasonViews.ForEach(v => { v.LevelsContainer.DestroyAllChildren(); });

            var area = GameContext.GetGroup(GameMatcher.ReadyArea).GetSingleEntity();

            RemovePlayer(area);

            // Clearing both ready flags and setting the elapsed time back to 0 returns the ready
            // area to its waiting state.
            area.isReadyAreaAllActorsReady = false;
            area.isReadyAreaFullyReady = false;
            area.ReplaceReadyAreaElapsedTime(0);

            levelsSelectionView.Hide();

            RegisterScreenClose();
        }

        private void RemovePlayer(GameEntity area)
        {
            // Moves every actor inside the area to the world origin before the membership
            // component is removed; ToList takes a separate list first.
            area.areaOfInterestActorsInside.Value.ToList().ForEach(a => { a.transform.Value.position = Vector2.zero; });

            area.RemoveAreaOfInterestActorsInside();
            UnregisterInput();
            EnableGameControlsForPlayers(LOCK_REASON);
        }

        private IEnumerator WaitForSelectAnim()
        {
            yield return new WaitForSeconds(0.1f);
            Contexts.sharedInstance.game.CreateEntity().isUiLevelsSelectionConfirm = true;
        }

        private UiLevelsSelectionLevelView GetSelectedView(int index)
        {
            return views.Find(v => v.LevelIndex == index);
        }

        private void UnregisterInput()
        {
            playerPresenter.OnNewLevelVisited -= RefreshLevelViews;
            playerPresenter.OnLevelConfirm -= LevelSelected;
            playerPresenter.OnCancel -= Cancel;
        }
    }
}
