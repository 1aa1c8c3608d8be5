/*
 * Renders one reward card. The presenter fills it through SetInfo and SetLevelDescription, or
 * SetEmpty for a placeholder. Highlight, confirm, ignore and show-again are driven through
 * animator parameters. Confirm stores a callback and subscribes to animator state exits, so the
 * callback fires when the exit event named by CONFIRM_EVENT arrives. The presenter uses that
 * moment to decide whether to offer the next round.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Linq;
using Sirenix.Utilities;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiRewardSelectorView : MonoBehaviour
    {
        /// <summary>
        /// Serves both as the plain stat format and as the placeholder marker that
        /// ExtractStatFormat searches for.
        /// </summary>
        private const string UNLOCK_TEXT_FORMAT = "{0}";
        /// <summary>
        /// Builds the current value, an arrow sprite, then the next value tinted green.
        /// </summary>
        private const string UPGRADE_TEXT_FORMAT = "{0} <sprite name=\"green_arrow\"> <color=#B3E852>{1}</color>";
        private const string CONFIRM_EVENT = "confirm";

        /// <summary>
        /// Parameter hashes are computed once and shared by all cards.
        /// </summary>
        private static readonly int AnimatorBoolSelected = Animator.StringToHash("selected");
        private static readonly int AnimatorTriggerConfirm = Animator.StringToHash("confirm");
        private static readonly int AnimatorTriggerIgnore = Animator.StringToHash("ignore");
        private static readonly int AnimatorTriggerShowAgain = Animator.StringToHash("showAgain");

        [SerializeField]
        private Animator animator;
        [SerializeField]
        private Image iconImage;
        [SerializeField]
        private TextMeshProUGUI nameText;
        [SerializeField]
        private TextMeshProUGUI descriptionText;
        [SerializeField]
        private TextMeshProUGUI levelDescriptionText;
        [SerializeField]
        private TextMeshProUGUI levelText;
        [SerializeField]
        private GameObject rarityIndicator;

        [SerializeField]
        [LocalizationTerm("")]
        private string emptyLocalization;

        [SoundGroupWrapper]
        [SerializeField]
        private string selectSoundName;

        [SoundGroupWrapper]
        [SerializeField]
        private string highlightSoundName;

        /// <summary>
        /// Tracks the highlight state so SetSelected reacts only to actual changes.
        /// </summary>
        private bool isSelected = false;
        private Action confirmDoneCallback;

        /// <summary>
        /// Receives every subscribed state exit, but only the confirm event invokes the stored
        /// callback. The callback stays stored until the next Confirm replaces it.
        /// </summary>
        private void CheckStateExit(string eventName)
        {
            if (eventName == CONFIRM_EVENT)
                confirmDoneCallback?.Invoke();
        }

        public void SetInfo(RewardSelectorUiData data)
        {
            // Re-enables the icon, which SetEmpty may have hidden.
            iconImage.gameObject.SetActive(true);

            isSelected = false;
            iconImage.sprite = data.icon;
            nameText.text = data.itemName;
            descriptionText.text = data.itemDescription;
            levelText.text = $"Lvl {data.level}";
            nameText.color = data.GetRarityColor();
            // The rarity indicator is lit only for Rare items.
            rarityIndicator.SetActive(data.rarity == Rarity.Rare);
        }

        /// <summary>
        /// Turns each description into one text line. The format must hold {0} inside one
        /// space-separated word, for example "Damage +{0}%". That word, "+{0}%", becomes the stat
        /// format. Current stat 10 and next stat 15 give "+10%" and "+15%". The format becomes
        /// "Damage {0}", and the result is "Damage +10% (arrow) +15%".
        /// </summary>
        public void SetLevelDescription(bool showDescription, bool showNextLevel, List<LevelDescription> levelDescriptions)
        {
            levelDescriptionText.gameObject.SetActive(showDescription);

            var lines = levelDescriptions.Select(l =>
            {
                var format = l.DescriptionFormat;
                var statFormat = ExtractStatFormat(l.DescriptionFormat);
                var currentLevelText = string.Format(statFormat, l.CurrentLevelStat);
                var nextLevelText = string.Format(statFormat, l.NextLevelStat);
                var statUpgradeText = showNextLevel
                    ? string.Format(UPGRADE_TEXT_FORMAT, currentLevelText, nextLevelText)
                    : string.Format(UNLOCK_TEXT_FORMAT, currentLevelText);
                // Swapping the stat word for a bare {0} keeps symbols such as + or % attached to
                // each formatted value.
                return string.Format(format.Replace(statFormat, UNLOCK_TEXT_FORMAT), statUpgradeText);
            });

            // Multiple descriptions, such as a special's main and secondary stats, stack on
            // separate lines.
            levelDescriptionText.text = string.Join("\n", lines);
        }

        /// <summary>
        /// Clears the selected state in both the field and the animator, so the next
        /// SetSelected(true) counts as a change and replays the highlight.
        /// </summary>
        public void ShowAgain()
        {
            isSelected = false;
            animator.SetBool(AnimatorBoolSelected, false);
            animator.SetTrigger(AnimatorTriggerShowAgain);
        }

        /// <summary>
        /// Returns the first word containing {0}, or null if no word does.
        /// </summary>
        private static string ExtractStatFormat(string levelText)
        {
            var words = levelText.Split(' ');
            var stat = words.FirstOrDefault(word => word.Contains(UNLOCK_TEXT_FORMAT));
            return stat;
        }

        /// <summary>
        /// Blanks all fields and shows only the localized empty message.
        /// </summary>
        public void SetEmpty()
        {
            isSelected = false;
            iconImage.gameObject.SetActive(false);
            nameText.text = string.Empty;
            descriptionText.text = VelravexLocalization.GetTranslation(emptyLocalization, false);
            levelText.text = string.Empty;
            levelDescriptionText.text = string.Empty;
            rarityIndicator.SetActive(false);
        }

        /// <summary>
        /// Animates and plays the highlight sound only when the state actually changes.
        /// </summary>
        public void SetSelected(bool selected)
        {
            if (selected != isSelected)
            {
                isSelected = selected;
                animator.SetBool(AnimatorBoolSelected, isSelected);
                AudioWrapper.PlaySound(highlightSoundName);
            }
        }

        /// <summary>
        /// Unsubscribing before subscribing keeps at most one registration when Confirm runs on
        /// later rounds.
        /// </summary>
        public void Confirm(Action onConfirmDone)
        {
            animator.UnsubscribeForStateExit(CheckStateExit);
            animator.SubscribeForStateExit(CheckStateExit);
            confirmDoneCallback = onConfirmDone;
            animator.SetTrigger(AnimatorTriggerConfirm);
            AudioWrapper.PlaySound(selectSoundName);
        }

        public void Ignore()
        {
            animator.SetTrigger(AnimatorTriggerIgnore);
        }
    }
}
