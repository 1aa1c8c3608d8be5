/*
 * Shows one player's targeting marker on the UI canvas. Marker data for other players is ignored,
 * and the latest matching data is stored and colours the marker at once. In LateUpdate, the
 * target's world position is converted to canvas coordinates through the main and UI cameras.
 */
using Cinemachine;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    [ExecuteAfter(typeof(CinemachineBrain))]
    public class UiTargetingMarkerPresenter : UiPresenter, IAnyUiTargetingMarkerListener
    {
        [SerializeField] private int playerId;
        [SerializeField] private float pointingAreaOffset;
        [SerializeField] private UiTargetingMarkerView targetingMarkerView;
        private UiPointerPositioner pointerPositioner;

        private bool dataUpdated;
        private UiTargetingMarkerData data;

        private void Start()
        {
            Camera mainCamera = GameContext.cameraMainCamera.Value;
            Camera uiCamera = GameContext.cameraUi.Value;
            pointerPositioner = new UiPointerPositioner(mainCamera, uiCamera, pointingAreaOffset);

            targetingMarkerView.Hide();
        }

        protected override void RegisterListeners()
        {
            UiContext.CreateUiListenerEntity().AddAnyUiTargetingMarkerListener(this);
        }

        public void OnAnyUiTargetingMarker(UiEntity entity, UiTargetingMarkerData data)
        {
            if (playerId != data.playerId)
            {
                return;
            }

            this.data = data;
            targetingMarkerView.SetColor(data.color, data.targetOutOfRange);
            // dataUpdated is never cleared, so after the first matching event the marker is
            // refreshed every frame from the last stored data.
            dataUpdated = true;
        }

        private void LateUpdate()
        {
            if (dataUpdated)
            {
                RefreshPointer();
            }
        }

        private void RefreshPointer()
        {
            // A hidden marker skips the position update and keeps its last position until it is
            // shown again.
            if (data.visible)
            {
                targetingMarkerView.Show();

                Vector2 position = pointerPositioner.GetPositionOnCanvas(data.targetPosition);
                targetingMarkerView.Refresh(position, data.directionToTarget);
            }
            else
            {
                targetingMarkerView.Hide();
            }
        }
    }
}
