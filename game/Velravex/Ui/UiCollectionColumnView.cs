/*
 * Builds and maintains one column of the collection grid, supplying child count, transforms and
 * visitability to the grid navigation through its overrides. Setup grows a list of node views from
 * the data prefab, fills the visitable nodes from the data rows, and then pads the column with
 * empty placeholder nodes up to a fixed size. Filled entries and placeholders are told apart only
 * by each node's visitable flag. SetItemSelected moves a node into a selected state based on the
 * node's current state.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// Manages visual representation of one of itemgroup's lists for visited item collection. Contains a list of nodes.
    /// Can only move on nodes that are visitable.
    /// </summary>
    public class UiCollectionColumnView : UiGridColumnView
    {
        [SerializeField] private UICollectionItemNodeView collectionItemNodeViewPrefab;

        [SerializeField] private UICollectionItemNodeView emptyItem;

        /// <summary>
        /// Recomputed on each access. Setup reads it once per data row, so index i picks the i-th
        /// visitable node among every node created so far, including nodes from earlier Setup
        /// calls.
        /// </summary>
        private List<UICollectionItemNodeView> SelectableNodeItemViews =>
            itemNodeViews.Where(n => n.IsVisitable).ToList();

        private List<UICollectionItemNodeView> itemNodeViews = new List<UICollectionItemNodeView>();

        public override int ChildCount => itemNodeViews.Count;

        public override Transform GetChildAtIndex(int index)
        {
            return itemNodeViews[index].transform;
        }

        public override bool CanVisitIndex(int i)
        {
            return i >= 0 && i < itemNodeViews.Count && itemNodeViews[i].IsVisitable;
        }

        public void Setup(IList<CollectionItemViewData> data, int maxColumnSize)
        {
            // Adds nodes only while the total count, placeholders included, is below data.Count;
            // nodes that already exist are reused rather than recreated.
            CreateViewsIfNeeded(data.Count, collectionItemNodeViewPrefab);
            for (var i = 0; i < data.Count; i++)
            {
                var itemData = data[i];
                SelectableNodeItemViews[i].Setup(itemData.icon, GetNonSelectedNodeState(itemData), itemData.isNew, itemData.rarity,
                    itemData.isContentLocked);
            }

            // Pads with placeholder nodes after the data nodes. For example, 3 data rows and a
            // maxColumnSize of 5 add 2 placeholders; nothing is added if the column already holds
            // 5 or more nodes.
            CreateViewsIfNeeded(maxColumnSize, emptyItem);
        }

        public void SetItemSelected(int itemIndex)
        {
            var itemNodeView = itemNodeViews[itemIndex];
            var currentState = itemNodeView.NodeState;
            // Only a plain UNLOCKED node becomes UNLOCKED_SELECTED; every other current state maps
            // to LOCKED_SELECTED.
            var newState = currentState == NodeState.UNLOCKED ? NodeState.UNLOCKED_SELECTED : NodeState.LOCKED_SELECTED;
            itemNodeView.RefreshNodeState(newState);
        }

        private void CreateViewsIfNeeded(int neededCount, UICollectionItemNodeView prefab)
        {
            while (itemNodeViews.Count < neededCount)
            {
                var nodeView = Instantiate(prefab, contentRect, false);
                // Appending keeps list order matching sibling order under contentRect, which
                // follows creation.
                itemNodeViews.Add(nodeView);
            }
        }

        private NodeState GetNonSelectedNodeState(CollectionItemViewData data)
        {
            if (!data.isUnlocked) return NodeState.LOCKED;
            return NodeState.UNLOCKED;
        }
    }
}
