/*
 * Lays out one map row by placing each node's RectTransform horizontally by its column, counted
 * from a middle column. Real nodes are kept in NodesViews and placeholder nodes are not, but both
 * mark their column as used. AddVirtualRows runs after the real nodes are added and fills every
 * unused column from 0 to MAX_COLUMN_INDEX with an instance of the given prefab.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiRoomSelectionRowView : MonoBehaviour
    {
        /// <summary>
        /// Columns run from 0 to this value inclusive, so a row has five slots.
        /// </summary>
        private const int MAX_COLUMN_INDEX = 4;

        [SerializeField] private Transform nodeContainer;
        [SerializeField] private RectTransform lineContainer;

        [SerializeField] private int middleRowIndex;
        [SerializeField] private float spacingBetweenNodes;
        
        private readonly List<UiRoomSelectionRoomPresenter> nodesViews = new List<UiRoomSelectionRoomPresenter>();
        public List<UiRoomSelectionRoomPresenter> NodesViews => nodesViews;
        
        private readonly List<int> usedColumns = new List<int>();
        public Transform NodeContainer => nodeContainer;
        public RectTransform LineContainer => lineContainer;
        
        public void AddNode(UiRoomSelectionRoomPresenter node, int nodeColumn, bool isVirtual = false)
        {
            if (!isVirtual)
            {
                nodesViews.Add(node);
            }

            Vector2 nodePosition = Vector2.zero;
            // Offset from the middle column sets x: with spacing 200 and middleRowIndex 2, column
            // 4 lands at x = 400 and column 0 at x = -400.
            int nodeColOffset = nodeColumn - middleRowIndex;
            nodePosition.x = spacingBetweenNodes * nodeColOffset;
            ((RectTransform)node.transform).anchoredPosition = nodePosition;
            // Virtual nodes are recorded too, so GetMissingColumns leaves out a column once it is
            // filled.
            usedColumns.Add(nodeColumn);
        }

        private List<int> GetMissingColumns()
        {
            List<int> allColumns = new List<int>();
            for (int i = 0; i <= MAX_COLUMN_INDEX; i++)
            {
                allColumns.Add(i);
            }
            
            // Except also drops duplicates, so with columns 1 and 3 used the result is 0, 2 and 4.
            return allColumns.Except(usedColumns).ToList();
        }
        
        /// <summary>
        /// Run this only after every real node of the row is added, or placeholders would sit in
        /// columns that real nodes later take.
        /// </summary>
        public void AddVirtualRows(UiRoomSelectionRoomOptionsPresenter virtualPresenterPrefab)
        {
            List<int> missingColumns = GetMissingColumns();
            missingColumns.ForEach(c =>
            {
                var vNode = Instantiate(virtualPresenterPrefab, NodeContainer);
                AddNode(vNode, c, true);
            });
        }
    }
}
