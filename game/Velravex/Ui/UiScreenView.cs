/*
 * Shows and hides a screen by activating its GameObject and firing the "show" or "hide" Animator
 * trigger. An animated hide does not deactivate the object right away; it turns off only when the
 * Animator's state-exit callback reports "hide_done", and that callback is subscribed only while
 * the object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    // -----------------------------------------------------------------------------//
    // This class can be used only for the simple screens that needs hide/show methods
    // -----------------------------------------------------------------------------//

    public class UiScreenView : MonoBehaviour
    {

        #region Fields

        // ***
        // Fields
        // ***

        private const string HideDoneEventName = "hide_done";

        /// <summary>
        /// Hashed once per type, so each SetTrigger call skips the string lookup.
        /// </summary>
        private static readonly int AnimatorTriggerShow = Animator.StringToHash("show");
        private static readonly int AnimatorTriggerHide = Animator.StringToHash("hide");

        [SerializeField] protected Animator animator;

        #endregion


        #region Mono

        // ***
        // Mono
        // ***

        protected virtual void OnEnable()
        {
            AnimatorEventsExtensions.SubscribeForStateExit(animator, DeactivateOnHideDone);
        }

        protected virtual void OnDisable()
        {
            AnimatorEventsExtensions.UnsubscribeForStateExit(animator, DeactivateOnHideDone);
        }

        #endregion


        #region Actions

        // ***
        // Actions
        // ***

        public virtual void Show()
        {
            // Activation comes first so the Animator is running when it receives the trigger.
            gameObject.SetActive(true);
            animator.SetTrigger(AnimatorTriggerShow);
        }

        public virtual void Hide(bool instant)
        {
            if (instant)
            {
                Deactivate();
                return;
            }
            animator.SetTrigger(AnimatorTriggerHide);
        }

        /// <summary>
        /// Both hide paths end here, so overriding this changes deactivation for instant and
        /// animated hides alike.
        /// </summary>
        protected virtual void Deactivate()
        {
            gameObject.SetActive(false);
        }

        private void DeactivateOnHideDone(string eventName)
        {
            // Any other state-exit event name is ignored.
            if (eventName == HideDoneEventName)
            {
                Deactivate();
            }
        }

        #endregion

    }

}
