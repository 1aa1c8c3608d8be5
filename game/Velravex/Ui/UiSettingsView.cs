using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    /// <summary>
    /// Responsible for settings screen animation and show/hide controls screen.
    /// The animator prefix parameters of "show" and "hide" corresponds two animations.
    /// This script also adjusts the size of the containers in such a way to fit on the screen because of
    /// different ratios.
    /// </summary>
    public class UiSettingsView : MonoBehaviour
    {
        [SerializeField] private Transform gamepadContainer;
        [SerializeField] private Transform keyboardContainer;
        [SerializeField] protected CanvasGroup controlsCanvas;
        [SerializeField] protected Animator animator;
        [SerializeField] private float controlsAnimationTime = 0.25f;
        [SerializeField] protected string hiddenEventName;
        [SerializeField] private float containersSideMargin = 0.05f;
        
        [SerializeField, SoundGroupWrapper] private string highlightSoundName;

        /// <summary>
        /// Animator trigger hashes that start the show and hide animations.
        /// </summary>
        private static readonly int StartShowAnimation = Animator.StringToHash("show");
        private static readonly int HideAnimation = Animator.StringToHash("hide");

        private List<UiSettingsBasicElement> elements;
        
        /// <summary>
        /// Set at the start of a fade, so input is blocked or unblocked before the fade ends.
        /// </summary>
        public bool HasControlsVisible { get; private set; }

        public void Init(List<UiSettingsBasicElement> elements)
        {
            this.elements = elements;
        }
        private void Awake()
        {
            controlsCanvas.alpha = 0.0f;
            HasControlsVisible = false;
        }

        private void OnEnable()
        {
            // The scale is parentWidth / totalWidth: containers 600 and 600 wide in a 1000 wide
            // parent with a 0.05 margin give 950 / 1200, about 0.79, and narrower containers get a
            // scale above 1.
            float gamepadContainerWidth = GetTransformWidth(gamepadContainer.transform);
            float keyboardContainerWidth = GetTransformWidth(keyboardContainer.transform);
            float parentWidth = GetTransformWidth(transform) * (1 - containersSideMargin);
            
            float totalWidth = gamepadContainerWidth + keyboardContainerWidth;
            float requiredWidth = totalWidth - parentWidth;
            float scale = 1 - requiredWidth / totalWidth;
            
            gamepadContainer.localScale = Vector3.one * scale;
            keyboardContainer.localScale = Vector3.one * scale;
        }

        public void Show()
        {
            gameObject.SetActive(true);
            // The state-enter subscription stays until the hidden event arrives, and then
            // OnAnimationEvent removes it and deactivates the object.
            animator.SubscribeForStateEnter(OnAnimationEvent);
            animator.SetTrigger(StartShowAnimation);
        }

        public void Hide()
        {
            animator.SetTrigger(HideAnimation);

            // Hiding the screen also fades out the controls overlay and clears HasControlsVisible.
            HideControls();
        }

        public void SetElementVisited(int index)
        {
            // Every row is reset before one is highlighted, so only one row stays highlighted.
            elements.ForEach(e => e.SetNotVisited());
            elements[index].SetVisited();
            AudioWrapper.PlaySound(highlightSoundName);

        }

        public void HideControls()
        {
            HasControlsVisible = false;
            // Finishing the running fade first makes the new fade start from its end value.
            controlsCanvas.DOComplete();
            controlsCanvas.DOFade(0, controlsAnimationTime).SetUpdate(true);
        }
        
        public void ShowControls()
        {
            HasControlsVisible = true;
            controlsCanvas.DOComplete();
            controlsCanvas.DOFade(1, controlsAnimationTime).SetUpdate(true);
        }

        private void OnAnimationEvent(string eventName)
        {
            if (eventName == hiddenEventName)
            {
                animator.UnsubscribeForStateEnter(OnAnimationEvent);

                gameObject.SetActive(false);
            }
        }

        private float GetTransformWidth(Transform t)
        {
            return (t as RectTransform).rect.width;
        }
    }
}
