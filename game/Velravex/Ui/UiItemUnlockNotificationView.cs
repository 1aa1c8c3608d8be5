/*
 * A single notification for an unlocked item. Setup fills the title, name, icon and rarity
 * styling; Show resets the view to its anchor and fires the show animation; MoveDown shifts it by
 * one spacing step when a newer notification appears. IsShowing stays true from Show until the
 * animator reports the exit of the show state, which also deactivates the object. The presenter
 * reads this flag to pick free views for reuse.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui {
    public class UiItemUnlockNotificationView : MonoBehaviour {
        
        /// <summary>
        /// The trigger hash is computed once rather than hashing the string on every Show.
        /// </summary>
        private static readonly int ShowTrigger = Animator.StringToHash("show");

        private const string SHOW_EVENT_NAME = "show"; 
        
        [SerializeField]
        private Animator animator;

        [SerializeField]
        private TMPro.TextMeshProUGUI titleText;
        
        [SerializeField] 
        private TMPro.TextMeshProUGUI nameText;

        [SerializeField]
        private Image iconImage;
        
        [SerializeField]
        private Color commonNameColor;
        
        [SerializeField]
        private Color rareNameColor;

        [SerializeField]
        private float spacing;
        
        [SerializeField]
        private float moveDownDuration;

        [SerializeField]
        private List<GameObject> commonElementsToToggle;
        
        [SerializeField]
        private List<GameObject> rareElementsToToggle;
        
        private RectTransform rectTransform;

        private Tweener moveDownTweener;

        private float nextPosition;
        
        public bool IsShowing { get; private set; }

        private void Awake() {
            rectTransform = transform as RectTransform;
        }

        public void Setup(string title, string itemName, Sprite icon, Rarity rarity) {
            titleText.text = title;
            nameText.text = itemName;
            // Only Rare gets the rare color; every other rarity, None included, uses the common
            // color.
            nameText.color = rarity == Rarity.Rare ? rareNameColor : commonNameColor;
            iconImage.sprite = icon; 
            
            // Common and None show the common elements and Rare shows the rare ones; any other
            // rarity hides both sets.
            commonElementsToToggle.ForEach(x => x.SetActive(rarity == Rarity.Common || rarity == Rarity.None));
            rareElementsToToggle.ForEach(x => x.SetActive(rarity == Rarity.Rare));
            // Hooks CheckStateExit so the end of the show animation frees this view.
            animator.SubscribeForStateExit(CheckStateExit);
        } 
        
        private void CheckStateExit(string eventName) {
            if (eventName == SHOW_EVENT_NAME) {
                IsShowing = false;
                gameObject.SetActive(false);
            }
        }

        public void Show() {
            // Position and nextPosition are reset so a reused view starts at its anchor again
            // instead of where its last MoveDown left it.
            rectTransform.anchoredPosition = Vector2.zero;
            nextPosition = 0f; 
            IsShowing = true;
            animator.SetTrigger(ShowTrigger);
        }
        
        public void MoveDown() {
            // Offsets accumulate from the last Show: with spacing 50, two calls target Y 50, then
            // 100.
            nextPosition += spacing;
            // Any running move is killed so only one tween drives the position; the new tween
            // starts from wherever the old one stopped.
            moveDownTweener?.Kill();
            moveDownTweener = rectTransform.DOAnchorPosY(nextPosition, moveDownDuration);
        }
    }
}
