using System.Collections;
using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// The room-complete screen: its stage clear view shows for a while each time a room is complete (raised by
    /// RoomCompleteEffectSystem and by the boss death sequence's ShowStageClearAction).
    /// </summary>
    public class UiRoomCompletePresenter : UiPresenter, IAnyUiRoomCompleteListener
    {
        [SerializeField] private GameObject view;
        [SerializeField] private float showDuration = 2f;

        protected override void Awake()
        {
            base.Awake();
            view.SetActive(false);
        }

        protected override void RegisterListeners()
        {
            CreateListener().AddAnyUiRoomCompleteListener(this);
        }

        public void OnAnyUiRoomComplete(UiEntity entity)
        {
            StopAllCoroutines();
            StartCoroutine(Show());
        }

        private IEnumerator Show()
        {
            view.SetActive(true);
            yield return new WaitForSeconds(showDuration);
            view.SetActive(false);
        }
    }
}
