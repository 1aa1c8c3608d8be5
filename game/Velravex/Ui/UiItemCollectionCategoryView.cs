/*
 * Builds and refreshes the columns of an item collection category. Column views are instantiated
 * from a prefab as needed, and each refresh hands every column its items together with the longest
 * column's length.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiItemCollectionCategoryView : MonoBehaviour
    {
        [SerializeField] private UiCollectionColumnView columnViewPrefab;
        [SerializeField] private Transform columnsHolder;

        public List<UiCollectionColumnView> ColumnViews { get; } = new List<UiCollectionColumnView>();
        private List<List<CollectionItemViewData>> columnData = new List<List<CollectionItemViewData>>();

        public void Setup(List<List<CollectionItemViewData>> columnData)
        {
            this.columnData = columnData;
            // Views are only ever added. Views beyond the current column count keep their earlier
            // content, because refreshes loop over the data only.
            CreateViewsIfNeeded(columnData.Count);

            RefreshColumnData();
        }

        public void RefreshColumnData(int selectedRowIndex, int selectedColumnIndex)
        {
            RefreshColumnData();
            // Resets every column first, then marks the selected cell in one column only.
            ColumnViews[selectedColumnIndex].SetItemSelected(selectedRowIndex);
        }

        private void RefreshColumnData()
        {
            // Max throws on an empty sequence, so there must be at least one column.
            int maxColumnCount = columnData.Max(data => data.Count);
            for (int i = 0; i < columnData.Count; i++)
            {
                var column = columnData[i];
                ColumnViews[i].Setup(column, maxColumnCount);
            }
        }

        private void CreateViewsIfNeeded(int neededCount)
        {
            while (ColumnViews.Count < neededCount)
            {
                var columnView = Instantiate(columnViewPrefab, columnsHolder);
                ColumnViews.Add(columnView);
            }
        }
    }
}
