/*
 * Generic settings row that offers a list of options in a horizontal snap scroll. Subclasses
 * supply the options, the index matching the saved setting and the action for picking one. Left
 * and right move the scroll and an index that stays inside the list, and confirm passes the option
 * at that index to PickOption. The arrows show only while the row is highlighted and only toward
 * sides that have more options.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI.Extensions;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public abstract class UiSettingsItemScrollElement<T> : UiSettingsBasicElement
    {
        [SerializeField] private HorizontalScrollSnap scroll;
        [SerializeField] private UiSettingsItem itemPrefab;
        [SerializeField] private GameObject leftArrow;
        [SerializeField] private GameObject rightArrow;

        private List<T> options = new List<T>();
        private int currentIndex;
        private bool isSetup;
        
        protected abstract List<T> CreateOptionItems();
        protected abstract int FindCurrentIndex(List<T> items);
        protected abstract void PickOption(T item);

        public override void Init()
        {
            base.Init();
            
            // Items are built once, so opening the menu again does not add a second set of labels.
            if (!isSetup)
            {
                isSetup = true;

                options = CreateOptionItems();

                options.ForEach(l =>
                {
                    var newItem = Instantiate(itemPrefab, scroll.transform.GetComponent<ScrollRect>().content);
                    // Each label is the option's ToString text.
                    newItem.Init(l.ToString());
                });
            }

            // The index is read again on every Init so it follows the saved setting each time the
            // menu opens.
            currentIndex = FindCurrentIndex(options);
            UpdateArrowsVisibility();
        }

        private void OnEnable()
        {
            StartCoroutine(GoToInitialPage());
        }

        IEnumerator GoToInitialPage()
        {
            // Waiting one frame lets the scroll's layout build before it jumps to the saved page.
            yield return null;
            scroll.ChangePage(currentIndex);
            scroll.UpdateLayout();
        }

        public override void SetVisited()
        {
            base.SetVisited();
            UpdateArrowsVisibility();
        }

        public override void SetNotVisited()
        {
            base.SetNotVisited();
            HideArrows();
        }

        public override void NextOption()
        {
            // The scroll is told to move even at the last option, while the index and arrows
            // change only when a further option exists.
            scroll.NextScreen();
            if (currentIndex < options.Count - 1)
            {
                currentIndex++;
                UpdateArrowsVisibility();
                rightArrow.transform.DODefaultPunchScale().SetUpdate(true);
            }
        }
        
        public override void PrevOption()
        {
            scroll.PreviousScreen();
            if (currentIndex > 0)
            {
                currentIndex--;
                UpdateArrowsVisibility();
                leftArrow.transform.DODefaultPunchScale().SetUpdate(true);
            }
        }
        
        public override void ToggleOption()
        {
            base.ToggleOption();
            // Confirm acts on the tracked index.
            PickOption(options[currentIndex]);
        }
        
        private void UpdateArrowsVisibility()
        {
            leftArrow.SetActive(currentIndex > 0);
            rightArrow.SetActive(currentIndex < options.Count - 1);
        }
        
        private void HideArrows()
        {
            leftArrow.SetActive(false);
            rightArrow.SetActive(false);
        }
    }
}
