/*
 * Animator-driven boss intro card. Enabling it subscribes to state-exit notifications and hides
 * the card. Show activates the card, fires the start trigger, and fills in image, name and
 * localized rank. Leaving the state named done raises OnAnimationDone.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiBossPresentationView : MonoBehaviour
    {
        [SerializeField, LocalizationTerm] private string bossRankText;
        [SerializeField, LocalizationTerm] private string minibossRankText;

        [SerializeField] private GameObject viewContainer;
        [SerializeField] private Animator animator;

        [SerializeField] private Image bossImage;
        [SerializeField] private TextMeshProUGUI bossType;
        [SerializeField] private TextMeshProUGUI bossName;
        
        private static readonly int ANIMATOR_TRIGGER_START = Animator.StringToHash("start");
        private static readonly string ANIMATOR_DONE = "done";

        /// <summary>
        /// This is a settable property, so assigning with = replaces every handler; the presenter
        /// adds its handler with +=.
        /// </summary>
        public Action OnAnimationDone { get; set; }

        private void OnEnable()
        {
            animator.SubscribeForStateExit(StateFinished);
            Hide();
        }

        private void OnDisable()
        {
            animator.UnsubscribeForStateExit(StateFinished);
        }

        public void Show(string name, EnemyRank rank, Sprite presentationImage)
        {
            viewContainer.SetActive(true);
            animator.SetTrigger(ANIMATOR_TRIGGER_START);

            bossImage.sprite = presentationImage;
            bossName.text = name;
            // Boss rank gets the boss text; every other rank, MiniBoss included, gets the miniboss
            // text.
            bossType.text = rank == EnemyRank.Boss ? VelravexLocalization.GetTranslation(bossRankText, false) : VelravexLocalization.GetTranslation(minibossRankText, false);
        }

        public void Hide()
        {
            viewContainer.SetActive(false);
        }
        
        private void StateFinished(string state)
        {
            if (state == ANIMATOR_DONE)
            {
                OnAnimationDone?.Invoke();
            }
        }
    }
}
