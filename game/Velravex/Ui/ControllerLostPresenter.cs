/*
 * Starts with the overlay hidden in Awake, then shows or hides it to match the flag carried by
 * each controller-lost UI event.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class ControllerLostPresenter : UiPresenter, IAnyUiControllerLostListener
    {
        [SerializeField] GameObject overlayObject;

        protected override void Awake()
        {
            base.Awake();
            overlayObject.SetActive(false);
            CreateListener().AddAnyUiControllerLostListener(this);
        }

        public void OnAnyUiControllerLost(UiEntity entity, bool show)
        {
            overlayObject.SetActive(show);
        }
    }
}
