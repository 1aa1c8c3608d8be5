/*
 * Animates the end-of-run fame reward: stat views count up their fame, each amount moves a fill
 * bar and its end marker, and each time the bar fills it resets and a perk gain is shown. Show
 * resets the counters and listens for animator state events. SetupStatistics and SetupFill must
 * run before the state named by showStatsEventName is entered, because that event starts
 * doubleStatView, and each TextFameEnded report then starts the statList view at the reported
 * index. When the reports pass the last index, or SkipAnimation is called, the buttons fade in and
 * AnimationEnded turns true.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiBaseRunEndView : MonoBehaviour, IUiBasicView
    {
        /// <summary>
        /// Parameter ids are hashed once: show, hide and skip drive animator, while gain and idle
        /// drive perkCoinAnimator.
        /// </summary>
        private static readonly int StartShowAnimation = Animator.StringToHash("show");
        private static readonly int Hide = Animator.StringToHash("hide");
        private static readonly int Skip = Animator.StringToHash("skip");
        private static readonly int Gain = Animator.StringToHash("gain");
        private static readonly int Idle = Animator.StringToHash("idle");

        [SerializeField] protected List<UiRunEndStatView> statList;
        [SerializeField] protected UiRunEndStatsView doubleStatView;

        [SerializeField] protected Animator animator;

        [SerializeField] protected Image fill;
        [SerializeField] protected TextMeshProUGUI fillText;
        [SerializeField] protected TextMeshProUGUI perkCountText;
        [SerializeField] protected TextMeshProUGUI trophiesAmountText;

        [SerializeField] protected CanvasGroup confirmButton;
        [SerializeField] protected CanvasGroup backButton;
        
        [SerializeField] protected Animator perkCoinAnimator;

        [SerializeField] protected GameObject container;

        [SerializeField] protected RectTransform fillEnd;

        [SerializeField] protected Image nextLevelJustUnlockedImage;
        [SerializeField] protected Image nextLevelImage;
        [SerializeField] protected GameObject nextLevelJustUnlockedHolder;
        
        [SerializeField] protected UnityEvent onFameAddedEvent;
        [SerializeField, SoundGroupWrapper] private string showSoundName;
        [SerializeField] protected string showStatsEventName;
        
        private bool animationEnded;
        /// <summary>
        /// Fame needed to fill the bar once; it is replaced with the next level's requirement on
        /// every rollover.
        /// </summary>
        private float fameMax;
        /// <summary>
        /// Running fame total shown in fillText while the stats count up.
        /// </summary>
        private float currentFillFame;

        /// <summary>
        /// Number of bar rollovers during this animation. It is added to the fame service's
        /// PreviousLevel to pick the next requirement, and it is shown as the perk count.
        /// </summary>
        private int fakeLevelsGained;

        public bool AnimationEnded => animationEnded;

        public void Show()
        {
            container.SetActive(true);
            // Clearing a hide trigger left pending by HideImmediate keeps it from firing after the
            // show animation starts.
            animator.ResetTrigger(Hide);
            animator.SetTrigger(StartShowAnimation);
            // Paired with the unsubscribe in HideImmediate.
            animator.SubscribeForStateEnter(OnAnimationEvent);

            fillText.text = "+0";
            // Resetting here makes every Show start from zero fame and zero rollovers.
            animationEnded = false;
            currentFillFame = 0f;
            fakeLevelsGained = 0;

            AudioWrapper.PlaySound(showSoundName);
        }

        public void HideImmediate()
        {
            container.SetActive(false);
            animator.SetTrigger(Hide);
            animator.UnsubscribeForStateEnter(OnAnimationEvent);
        }

        public void SkipAnimation()
        {
            animator.SetTrigger(Skip);
            // This also stops a RefreshFill coroutine that has not yet run its frame-delayed step.
            StopAllCoroutines();

            // Sums each view's final fame; for example, stats of 30 and 12 plus 8 from
            // doubleStatView give the text +50. Handlers are detached so that no later view event
            // reaches the bar or the chain.
            float finalStat = 0f;
            statList.ForEach(s =>
            {
                s.SkipAnimations();
                finalStat += s.StatFameStat;
                s.TextFameAdded -= OnStatViewTextFameAdded;
                s.TextFameEnded -= OnStatViewTextFameEnded;
            });
            // Raised here as well as on the normal end path in OnStatViewTextFameEnded.
            onFameAddedEvent?.Invoke();
            doubleStatView.TextFameAdded -= OnStatViewTextFameAdded;
            doubleStatView.TextFameEnded -= OnStatViewTextFameEnded;
            doubleStatView.SkipAnimations();
            finalStat += doubleStatView.StatFameStat;
            
            fillText.text = "+" + finalStat;
            AllStatsFameViewEnded();
        }

        public void SetupStatistics(RunStatsData data)
        {
            statList.ForEach(s =>
            {
                // Each view subscribes anew on every setup. Earlier handlers are removed first so
                // a second setup does not double them.
                s.Setup(data.GetIntStatWithType(s.StatType));
                s.TextFameAdded -= OnStatViewTextFameAdded;
                s.TextFameEnded -= OnStatViewTextFameEnded;
                s.TextFameAdded += OnStatViewTextFameAdded;
                s.TextFameEnded += OnStatViewTextFameEnded;
            });
            
            doubleStatView.Setup(data.GetIntStatWithType(doubleStatView.StatType), data.GetIntStatWithType(doubleStatView.SecondaryType));
            doubleStatView.TextFameAdded -= OnStatViewTextFameAdded;
            doubleStatView.TextFameEnded -= OnStatViewTextFameEnded;
            doubleStatView.TextFameAdded += OnStatViewTextFameAdded;
            doubleStatView.TextFameEnded += OnStatViewTextFameEnded;
        }

        public void SetNextLevelState(bool levelJustUnlocked, Sprite levelIcon)
        {
            // Both images get the same icon; only the holder's visibility depends on
            // levelJustUnlocked.
            nextLevelImage.sprite = nextLevelJustUnlockedImage.sprite = levelIcon;
            nextLevelJustUnlockedHolder.SetActive(levelJustUnlocked);
        }

        public void SetupFill(float amount, float maxFame)
        {
            fameMax = maxFame;
            // fameMax applies at once, while the fill waits one frame inside RefreshFill.
            StartCoroutine(RefreshFill(amount));
        }

        public void SetupTrophiesAmount(int trophiesAmount)
        {
            trophiesAmountText.text = string.Format("+{0}", trophiesAmount);
        }

        private IEnumerator RefreshFill(float amount)
        {
            yield return null;
            // For example, 250 of 1000 fame gives 0.25, and the end marker's pivot x is set to the
            // same fraction.
            fill.fillAmount = amount/fameMax;

            var pivot = fillEnd.pivot;
            pivot.x = fill.fillAmount;
            fillEnd.pivot = pivot;

            fillText.text = "+0";
        }

        private void OnStatViewTextFameAdded(float numberAdded)
        {
            // Each chunk adds numberAdded/fameMax to both the fill and the marker pivot. For
            // example, with fameMax 100 and fill 0.9, adding 30 pushes the fill to 1 (Image keeps
            // fillAmount within 0..1). The bar and pivot then reset to 0, the 0.2 past the edge is
            // not carried over, and fameMax becomes the requirement for PreviousLevel + 1.
            var fillAmount = numberAdded/fameMax;
            fill.fillAmount += fillAmount;

            currentFillFame += numberAdded;

            var pivot = fillEnd.pivot;
            pivot.x += fillAmount;

            if (fill.fillAmount >= 1f)
            {
                fill.fillAmount = 0f;
                pivot.x = 0f;
                
                fakeLevelsGained++;

                var fameService = Contexts.sharedInstance.state.fameService.Value;
                fameMax = fameService.GetFameRequiredForNextLevel(fameService.PreviousLevel + fakeLevelsGained);
                
                GainPerkAnim();
            }

            fillEnd.pivot = pivot;
            // The running total is rounded to a whole number; for example, 42.6 shows as +43.
            fillText.text = "+" + currentFillFame.ToString("0");
        }

        private void GainPerkAnim()
        {
            perkCoinAnimator.SetTrigger(Gain);
            perkCountText.gameObject.SetActive(true);
            perkCountText.transform.DODefaultPunchScale(0.2f, 0.2f);
            perkCountText.text = string.Format("+{0}", fakeLevelsGained);
        }

        private void OnStatViewTextFameEnded(int index)
        {
            // An index HasIndex accepts starts that view. An index past the last entry (3 or more
            // with three views) ends the sequence.
            if (statList.HasIndex(index))
            {
                statList[index].StartTextAnimation();
            }

            if (index > statList.Count - 1)
            {
                AllStatsFameViewEnded();
                onFameAddedEvent?.Invoke();
            }
        }

        private void AllStatsFameViewEnded()
        {
            perkCoinAnimator.SetTrigger(Idle);
            fillEnd.gameObject.SetActive(false);
            
            // backButton is optional and is skipped when unassigned.
            confirmButton.DOFade(1, 0.2f);

            if (backButton != null)
            {
                backButton.DOFade(1, 0.2f);
            }

            // UiGameCompletePresenter reads this through AnimationEnded to choose between skipping
            // and confirming.
            animationEnded = true;
        }

        private void OnAnimationEvent(string eventName)
        {
            // Only the configured event name starts the stat chain; other state names are ignored.
            if (eventName == showStatsEventName)
            {
                fillEnd.gameObject.SetActive(true);
                doubleStatView.StartTextAnimation();
            }
        }
    }
}
