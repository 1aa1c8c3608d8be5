/*
 * Top-level collection screen view holding the lists view and the previous and next arrows, whose
 * icons preview the neighbouring categories. Init must run before ScrollToIndex, because
 * ScrollToIndex reads the stored icon list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    /// <summary>
    /// Manages the overall visual representation of the visited item collection screen. Manages the lists and the arrows.
    /// </summary>
    public class UiItemCollectionView : UiScreenView
    {
        [SerializeField] private UiItemCollectionMultipleListsView listsView;
        [SerializeField] private GameObject prevButton;
        [SerializeField] private GameObject nextButton;
        [SerializeField] private Image prevIcon;

        [SerializeField]
        private Image nextIcon;

        private List<Sprite> icons;

        public void Init(List<Sprite> icons)
        {
            this.icons = icons;
        }

        public void ScrollToIndex(int index)
        {
            prevButton.SetActive(index > 0);
            // Arrow visibility is checked against the lists view's child count, while the arrow
            // icons are clamped against icons.Count.
            nextButton.SetActive(index < listsView.ChildCount - 1);

            // For example, at index 0 the previous icon is icons[0] even though its button is
            // hidden.
            prevIcon.sprite = icons[Mathf.Max(0, index - 1)];
            nextIcon.sprite = icons[Mathf.Min(icons.Count - 1, index + 1)];

            listsView.SetCurrentlyVisitingRow(index);
        }
    }
}
