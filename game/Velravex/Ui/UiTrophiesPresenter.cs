using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// The lobby's trophies counter: shows the trophies the players have each time the amount is announced.
    /// </summary>
    public class UiTrophiesPresenter : UiPresenter, IAnyUiTrophiesListener
    {
        [SerializeField] private UiTrophiesView view;

        protected override void RegisterListeners()
        {
            CreateListener().AddAnyUiTrophiesListener(this);
        }

        public void OnAnyUiTrophies(UiEntity entity)
        {
            view.RefreshCounter(StateContext.trophiesService.Value.CurrentAmount);
        }
    }
}
