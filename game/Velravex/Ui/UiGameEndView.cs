/*
 * Game-end screen view: Show activates the container, fires the show trigger and plays the show
 * sound, while HideImmediate only deactivates the container. HoldButton exposes the hold widget
 * that the presenter fills while cancel is held.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class UiGameEndView : MonoBehaviour, IUiBasicView
    {
        private static readonly int StartShowAnimation = Animator.StringToHash("show");
        private static readonly int Hide = Animator.StringToHash("hide");

        [SerializeField] protected Animator animator;
        [SerializeField] private UiHoldableView holdButton;
        [SerializeField] private Transform container;
        [SerializeField, SoundGroupWrapper] private string showSoundName;
        
        public UiHoldableView HoldButton => holdButton;

        public void Show()
        {
            container.gameObject.SetActive(true);
            animator.SetTrigger(StartShowAnimation);

            AudioWrapper.PlaySound(showSoundName);
        }

        public void HideImmediate()
        {
            container.gameObject.SetActive(false);
        }
    }
}
