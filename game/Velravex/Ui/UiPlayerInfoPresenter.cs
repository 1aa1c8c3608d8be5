/*
 * Runs one player's pause-screen info: it shows the player's avatar tinted with their color, moves
 * a highlight between pause elements in the panels and the blessings presenter in answer to that
 * player's UI input, and shows the highlighted element's info in the view. Setup must run first,
 * since it sets playerId, playerColor and currentElement before any input handler is subscribed;
 * OnDisable unsubscribes them. Moves follow Selectable neighbour lookup and only reach elements
 * whose AllowedPlayerIds contain this player. lastElementInPanels keeps the last non-blessing
 * element, so Up from the blessings can jump back into the panels.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiPlayerInfoPresenter : UiPresenter
    {
        [SerializeField] private UiPlayerInfoView view;
        [SerializeField] private List<UiGameplayPausePanelPresenter> panels;
        [SerializeField, SoundGroupWrapper] private string visitSound;

        private int playerId;
        private Color playerColor;
        private UiBlessingsInfoPresenter blessingsPresenter;
        private IInputUiController inputController;
        private UiPauseElement currentElement;
        private UiPauseElement lastElementInPanels;

        public void Setup(GameEntity playerEntity, UiBlessingsInfoPresenter blessingsInfoPresenter)
        {
            SetupPlayer(playerEntity);

            this.blessingsPresenter = blessingsInfoPresenter;
            panels.ForEach(p => p.Setup(playerEntity));

            // Takes the first panel with elements and falls back to the blessings only when no
            // panel has any.
            UiGameplayPausePanelPresenter firstElement = panels.FirstOrDefault(x => x.HasAnyElement);
            if (firstElement == null && blessingsPresenter.HasAnyElement)
            {
                firstElement = blessingsPresenter;
            }

            // With no element anywhere, input is never subscribed, so the Go handlers never run
            // with a null currentElement.
            if (firstElement != null)
            {
                currentElement = firstElement.FirstElement;
                currentElement.SetVisited(playerColor);
                view.RefreshInfo(currentElement.ElementInfo);
                InitInputController(playerEntity);
            }
            else
            {
                view.SetNoneInfo();
            }
        }

        public void SetActive(bool active)
        {
            gameObject.SetActive(active);
        }

        private void InitInputController(GameEntity playerEntity)
        {
            inputController = GetUiInputForPlayer(playerEntity.player.PlayerId, true);
            inputController.OnUiLeft += GoUiLeft;
            inputController.OnUiRight += GoUiRight;
            inputController.OnUiDown += GoUiDown;
            inputController.OnUiUp += GoUiUp;
        }

        private void SetupPlayer(GameEntity playerEntity)
        {
            playerId = playerEntity.player.PlayerId;

            PlayerSkinsCatalog skinsCatalog = StateContext.settingsEntity.playerSettings.Value.SkinsCatalog;
            playerColor = playerEntity.playerColor.Value;
            string skinName = playerEntity.skinCurrent.Value;
            Sprite avatarSprite = skinsCatalog.GetDataByName(skinName).FaceIcon;

            view.RefreshAvatar(avatarSprite, playerColor);
        }

        /// <summary>
        /// Each direction asks the current Selectable for its neighbour that way; if there is none,
        /// or it is not allowed, the highlight stays put.
        /// </summary>
        private void GoUiLeft()
        {
            var next = currentElement.FindSelectableOnLeft();
            VisitElementIfPossible(next, out _);
        }

        private void GoUiRight()
        {
            var next = currentElement.FindSelectableOnRight();
            VisitElementIfPossible(next, out _);
        }

        private void GoUiDown()
        {
            var next = currentElement.FindSelectableOnDown();
            VisitElementIfPossible(next, out _);
        }

        private void GoUiUp()
        {
            var next = currentElement.FindSelectableOnUp();
            VisitElementIfPossible(next, out var visited);

            // If Up finds no allowed neighbour while on a blessing element, the highlight returns
            // to the remembered panel element; unlike a normal move, no visit sound is played.
            if (!visited && lastElementInPanels != null && blessingsPresenter.AllElements.Contains(currentElement))
            {
                VisitElement(lastElementInPanels);
            }
        }

        private void VisitElementIfPossible(Selectable selectable, out bool visited)
        {
            // A neighbour without a UiPauseElement component counts as no move.
            var element = selectable != null ? selectable.GetComponent<UiPauseElement>() : null;

            visited = false;
            if (element != null && element.AllowedPlayerIds.Contains(playerId))
            {
                VisitElement(element);
                AudioWrapper.PlaySound(visitSound);
                visited = true;
            }
        }

        private void VisitElement(UiPauseElement element)
        {
            currentElement.SetNotVisited();

            // Only non-blessing elements are recorded, so lastElementInPanels always points into
            // the panels.
            if (!blessingsPresenter.AllElements.Contains(currentElement))
            {
                lastElementInPanels = currentElement;
            }

            currentElement = element;
            currentElement.SetVisited(playerColor);
            view.RefreshInfo(currentElement.ElementInfo);
        }

        protected override void OnDisable()
        {
            base.OnDisable();

            // inputController stays null when Setup found no element or has not run yet.
            if (inputController != null)
            {
                inputController.OnUiLeft -= GoUiLeft;
                inputController.OnUiRight -= GoUiRight;
                inputController.OnUiDown -= GoUiDown;
                inputController.OnUiUp -= GoUiUp;
            }
        }
    }
}
