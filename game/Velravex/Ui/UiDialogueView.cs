/*
 * Shows tutorial dialogue text in a panel that starts inactive. Show fills the text and activates
 * the panel. ShowNextEntry fires the animator's showNext trigger and swaps the text. Hide fires
 * the hide trigger but deactivates the object only later, when CheckHideDone receives the "hide"
 * event name.
 */
using TMPro;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiDialogueView : MonoBehaviour
    {
        private const string HIDE_EVENT_NAME = "hide";

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private TextMeshProUGUI dialogueText;

        private static readonly int ShowNextTrigger = Animator.StringToHash("showNext");
        private static readonly int HideTrigger = Animator.StringToHash("hide");
        
        // --- MONO

        private void Awake()
        {
            // Starts hidden, so the panel appears only through Show.
            gameObject.SetActive(false);
        }

        // --- PUBLIC

        public void Show(TutorialDialogueEntry initialEntry)
        {
            // The text is set before activation, so the first visible frame already shows the new
            // entry.
            RefreshText(initialEntry);
            
            gameObject.SetActive(true);
        }

        public void ShowNextEntry(TutorialDialogueEntry entry)
        {
            animator.SetTrigger(ShowNextTrigger);

            RefreshText(entry);
        }

        public void Hide()
        {
            // Removing the handler before adding it keeps repeated Hide calls from stacking a
            // second CheckHideDone handler.
            animator.UnsubscribeForStateExit(CheckHideDone);
            animator.SubscribeForStateExit(CheckHideDone);
            
            animator.SetTrigger(HideTrigger);
        }
        
        // --- PRIVATE

        private void CheckHideDone(string eventName)
        {
            // Any other event name leaves the panel active.
            if (eventName == HIDE_EVENT_NAME)
            {
                gameObject.SetActive(false);
            }
        }

        private void RefreshText(TutorialDialogueEntry entry)
        {
            dialogueText.text = entry.EntryText;
        }
    }
}
