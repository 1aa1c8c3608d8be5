using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// The counter room's HUD: shown with the counter's currency when its reward is set, its bar and amount following
    /// the reward as it falls, hidden when the room completes.
    /// </summary>
    public class UiRoomCounterHudPresenter : UiPresenter, IAnyUiRoomCounterHudListener
    {
        [SerializeField] private UiRoomCounterHudView view;

        private bool isShown;

        protected override void RegisterListeners()
        {
            CreateListener().AddAnyUiRoomCounterHudListener(this);
        }

        public void OnAnyUiRoomCounterHud(UiEntity entity, GameEntity roomEntity, bool show)
        {
            if (!show)
            {
                if (isShown)
                {
                    isShown = false;
                    view.Hide();
                }

                return;
            }

            var reward = roomEntity.counterReward;
            if (!isShown)
            {
                isShown = true;
                view.Show(reward.Currency);
            }

            view.UpdateCounter(reward.MinValue, reward.MaxValue, reward.Value);
        }
    }
}
