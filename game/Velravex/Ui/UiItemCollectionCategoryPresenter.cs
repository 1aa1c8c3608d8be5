/*
 * Base for one category of the item collection screen. A subclass provides the item view data,
 * Setup splits it into columns for the category view and fills the category summary, and the
 * pointer's row and column indexes are mapped back to items when a cell is visited. In columns
 * shorter than the longest, the items sit at the higher row indexes.
 */
using System.Collections.Generic;
using Entitas;
using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
    public abstract class UiItemCollectionCategoryPresenter : MonoBehaviour
    {
        private const string UNLOCKED_ITEMS_TERM = "{0}/{1}";

        [SerializeField] [LocalizationTerm] private string nameLocalizationTerm;
        [SerializeField] [LocalizationTerm] private string levelPrefixText;
        [SerializeField] private UiItemCollectionCategoryView collectionCategoryView;
        [SerializeField] private UiItemCollectionItemDescriptionView itemDescriptionView;
        [SerializeField] private UiItemCollectionCategoryDescriptionView categoryDescriptionView;
        [SerializeField] private int numberOfColumns = 4;
        [SerializeField] private Sprite icon;

        private List<List<CollectionItemViewData>> columnData = new List<List<CollectionItemViewData>>();

        public Sprite Icon => icon;
        /// <summary>
        /// The translated level prefix serves as a format string whose first placeholder receives
        /// the level number.
        /// </summary>
        protected string LEVEL_FORMAT => VelravexLocalization.GetTranslation(levelPrefixText, false);

        protected abstract List<CollectionItemViewData> GetLevelableItemData();

        public List<UiGridColumnView> GetColumnViews()
        {
            return collectionCategoryView.ColumnViews.Cast<UiGridColumnView>().ToList();
        }

        public void Setup()
        {
            List<CollectionItemViewData> itemData = GetLevelableItemData();
            columnData = itemData.Split(numberOfColumns);

            columnData.ForEach(c => c.Reverse());
            collectionCategoryView.Setup(columnData);

            // The summary shows unlocked items over the total, such as "3/10" for three unlocked
            // out of ten.
            categoryDescriptionView.Refresh(
                icon,
                VelravexLocalization.GetTranslation(nameLocalizationTerm, false),
                string.Format(UNLOCKED_ITEMS_TERM, itemData.Count(data => data.isUnlocked), itemData.Count));
        }

        public void RefreshVisitedItem(int columnIndex, int rowIndex)
        {
            // Every column scrolls to the same row, so all columns stay level with the visited
            // one.
            foreach (var columnView in collectionCategoryView.ColumnViews)
            {
                columnView.SetCurrentlyVisitingRow(rowIndex);
            }

            collectionCategoryView.RefreshColumnData(rowIndex, columnIndex);

            CollectionItemViewData item = GetItem(columnIndex, rowIndex);
            itemDescriptionView.Refresh(item);
        }

        private CollectionItemViewData GetItem(int columnIndex, int rowIndex)
        {
            int maxColumnCount = columnData.Max(data => data.Count);
            var column = columnData[columnIndex];

            int initialMargin = column.Count;
            // If the longest column has 3 items and this one has 2, the margin is 1, so grid row 2
            // gives column[1]. Row 0 would give index -1, so rows less than the margin must not be
            // visited in a shorter column.
            int margin = maxColumnCount - initialMargin;

            var item = column[rowIndex - margin];
            return item;
        }

        protected abstract void SetAllItemsAsViewed();

        public void Show()
        {
            itemDescriptionView.ShowStickerAnimation();
            SetAllItemsAsViewed();
        }
    }
}
