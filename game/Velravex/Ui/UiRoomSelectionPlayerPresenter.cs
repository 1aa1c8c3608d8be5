using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// One player's marker on the room selection map. Left and right move it between the rooms the
    /// run can go to next, up and down scroll the map, confirm asks to select the hovered room.
    /// SelectedRoomIndex is the index of the selected room among the rooms given to Init. Its view shows the player's
    /// face in the player's colour, choosing while it moves and selected once it votes.
    /// </summary>
    public class UiRoomSelectionPlayerPresenter : MonoBehaviour
    {
        [SerializeField] private UiRoomSelectionPlayerView view;

        private List<UiRoomSelectionRoomOptionsPresenter> rooms = new List<UiRoomSelectionRoomOptionsPresenter>();
        private IInputUiController input;
        private int hoveredRoomIndex = -1;

        public event Action OnGoUp;
        public event Action OnGoDown;
        public event Action OnSelectionSwitched;
        public event Action<UiRoomSelectionPlayerPresenter> OnTryRoomSelect;

        public int PlayerId { get; private set; }
        public bool IsRoomSelected { get; private set; }
        public int SelectedRoomIndex { get; private set; } = -1;

        public void Init(int playerId, List<UiRoomSelectionRoomOptionsPresenter> roomOptions)
        {
            PlayerId = playerId;
            rooms = roomOptions;
            IsRoomSelected = false;
            SelectedRoomIndex = -1;

            var player = Contexts.sharedInstance.game.GetGroup(GameMatcher.Player).GetEntities().First(p => p.player.PlayerId == playerId);
            var skin = Contexts.sharedInstance.state.settingsEntity.playerSettings.Value.SkinsCatalog.GetDataByName(player.skinCurrent.Value);
            view.SetupCharacterIcon(skin.FaceIcon, player.playerColor.Value);
            view.SetSelecting();

            input = new InputUiController(playerId);
            input.OnUiLeft += HoverPrevious;
            input.OnUiRight += HoverNext;
            input.OnUiUp += GoUp;
            input.OnUiDown += GoDown;
            input.OnUiConfirm += TryRoomSelect;

            var firstReachable = rooms.FindIndex(IsReachable);
            if (firstReachable >= 0)
            {
                HoverRoom(firstReachable);
            }
        }

        /// <summary>
        /// Votes for the hovered room.
        /// </summary>
        public void SelectCurrentRoom()
        {
            if (hoveredRoomIndex < 0)
            {
                return;
            }

            IsRoomSelected = true;
            SelectedRoomIndex = hoveredRoomIndex;
            rooms[hoveredRoomIndex].PlaySelectedAnimation();
            view.SetSelected();
        }

        public void UnregisterInput()
        {
            if (input == null)
            {
                return;
            }

            input.OnUiLeft -= HoverPrevious;
            input.OnUiRight -= HoverNext;
            input.OnUiUp -= GoUp;
            input.OnUiDown -= GoDown;
            input.OnUiConfirm -= TryRoomSelect;
            input = null;
        }

        private void OnDestroy() => UnregisterInput();

        private void HoverPrevious() => HoverStep(-1);

        private void HoverNext() => HoverStep(1);

        private void HoverStep(int step)
        {
            for (var index = hoveredRoomIndex + step; index >= 0 && index < rooms.Count; index += step)
            {
                if (IsReachable(rooms[index]))
                {
                    HoverRoom(index);
                    return;
                }
            }
        }

        /// <summary>
        /// Moves the marker into the room; changing rooms takes back a vote already given.
        /// </summary>
        private void HoverRoom(int index)
        {
            var previous = hoveredRoomIndex >= 0 ? rooms[hoveredRoomIndex] : null;
            hoveredRoomIndex = index;
            IsRoomSelected = false;
            SelectedRoomIndex = -1;
            view.SetSelecting();

            var room = rooms[index];
            room.UpdateContainersPositioning(transform, () => { });
            room.UpdatePlayerHovering();
            if (previous != null && previous != room)
            {
                previous.RefreshChildren();
                previous.UpdatePlayerHovering();
            }

            OnSelectionSwitched?.Invoke();
        }

        private void GoUp() => OnGoUp?.Invoke();

        private void GoDown() => OnGoDown?.Invoke();

        private void TryRoomSelect() => OnTryRoomSelect?.Invoke(this);

        private static bool IsReachable(UiRoomSelectionRoomOptionsPresenter room)
        {
            var run = Contexts.sharedInstance.state.runEntity;
            return run != null && run.hasRunCurrentMapNode && room.NodeData != null
                   && run.runCurrentMapNode.Value.NextNodes.Contains(room.NodeData);
        }
    }
}
