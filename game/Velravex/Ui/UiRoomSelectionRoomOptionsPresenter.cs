/*
 * Arranges player views inside a room option. Each inner list of selectionContainers is a layout
 * of slots, and views are regrouped into the layout whose slot count equals how many views are
 * present. UpdateContainersPositioning parents a new view to the next free slot. It then either
 * slides that view into place or redistributes the child of every occupied slot.
 * UpdatePlayerHovering enlarges the view and shows the room name above while any view is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiRoomSelectionRoomOptionsPresenter : UiRoomSelectionRoomPresenter
    {
        [SerializeField] private List<List<Transform>> selectionContainers;

        private const float ANIMATION_DURATION = 0.2f;

        public UiRoomSelectionRoomPresenter VisualNodeAbove { get; set; }

        private bool HasAnyChildren => GetAllOccupiedContainers().Count > 0;

        public int ChildrenCount => GetAllChildren(GetAllOccupiedContainers()).Count;

        /// <summary>
        /// True when children span more than one layout, or sit in a single layout whose length
        /// differs from the child count (for example two views in a three-slot layout); in those
        /// cases a regroup is needed.
        /// </summary>
        private bool HasChildrenInVariousContainers()
        {
            var occupiedContainers = selectionContainers.Where(list => list.FirstOrDefault(c => c.childCount > 0));

            var allOccupiedContainers = GetAllOccupiedContainers();
            var children = GetAllChildren(allOccupiedContainers);
            
            var lastOccupiedContainers = selectionContainers.LastOrDefault(list => list.FirstOrDefault(c => c.childCount > 0));
            
            if (occupiedContainers.Count() <= 1)
            {
                return children.Count != lastOccupiedContainers?.Count;
            }

            return true;
        }

        public void UpdatePlayerHovering()
        {
            var hasAnyChildren = HasAnyChildren;
            
            VisualNodeAbove.UpdateRoomNameVisibility(hasAnyChildren);
            
            // Scales to 1.15 while any player is present, otherwise back to 1, over 0.1 s.
            var scale = hasAnyChildren ? Vector3.one * 1.15f : Vector3.one;
            activeView.transform.DOScale(scale, 0.1f);
        }
        
        public override void Init(RunMapNode node)
        {
            nodeData = node;
            // The room name starts hidden at zero scale.
            roomNameText.transform.localScale = Vector3.zero;
        }

        public void UpdateContainersPositioning(Transform viewTransform, Action onDone)
        {
            var targetContainer = FindEmptyContainer();
            
            // Parenting first lets the following occupancy checks count the new view.
            viewTransform.SetParent(targetContainer);
            
            UpdateChildren(viewTransform, onDone);
        }

        public void RefreshChildren()
        {
            // Regroups with no tracked item, so no completion callback fires; the empty action
            // only keeps onDone non-null.
            MoveChildrenToTargetContainer(null, () => {});
        }

        private void UpdateChildren(Transform viewTransform, Action onDone)
        {
            if (HasChildrenInVariousContainers())
            {
                MoveChildrenToTargetContainer(viewTransform, onDone);
                return;
            }
            
            // The single layout already fits the child count, so only the new view slides to its
            // slot origin with snapping, and onDone runs when it lands.
            viewTransform.DOLocalMove(Vector3.zero, ANIMATION_DURATION, true)
                .OnComplete(onDone.Invoke); 
        }

        private void MoveChildrenToTargetContainer(Transform currentItem, Action onDone)
        {
            var allOccupiedContainers = GetAllOccupiedContainers();
            var allChildren = GetAllChildren(allOccupiedContainers);

            if (allChildren.Count > 0)
            {
                // Picks the first layout whose slot count equals the child count; First throws if
                // no layout has that size.
                var targetContainers = selectionContainers.First(list => list.Count == allChildren.Count);

                for (var i = 0; i < allChildren.Count; i++)
                {
                    var child = allChildren[i];
                    // Passing true keeps the world position on reparent, so the tween to local
                    // zero slides the child from its old slot to the new one.
                    child.SetParent(targetContainers[i], true);

                    // Only the tween of the item just placed reports completion.
                    if (child == currentItem)
                    {
                        child.DOLocalMove(Vector3.zero, ANIMATION_DURATION, true)
                            .OnComplete(onDone.Invoke);

                    }
                    else
                    {
                        child.DOLocalMove(Vector3.zero, ANIMATION_DURATION, true);
                    }
                }
            }
        }

        public override void SetReachable(bool reachable)
        {
        }

        private List<Transform> GetAllChildren(List<List<Transform>> lists)
        {
            // Takes the first child of each slot and skips empty slots, in layout-then-slot order;
            // that order decides which target slot each child gets.
            return lists.SelectMany(list => list.Select(c
                            => c.childCount > 0 ? c.GetChild(0) : null))
                        .Where(c => c != null)
                        .ToList();
        }

        private List<List<Transform>> GetAllOccupiedContainers()
        {
            // Unity's Object-to-bool conversion turns FirstOrDefault's result into the test, so a
            // layout counts as occupied when any of its slots has a child.
            return selectionContainers.Where(list => list.FirstOrDefault(c => c.childCount > 0)).ToList();
        }
        
        private Transform FindEmptyContainer()
        {
            var occupiedContainers = selectionContainers
                .LastOrDefault(list => list.FirstOrDefault(c => c.childCount > 0));
            
            // If no layout holds a child, the very first slot is used.
            if (occupiedContainers == null)
            {
                return selectionContainers.First().First();
            }
            
            // When the last occupied layout is full, the next layout's first slot is taken (both
            // slots of layout 1 filled sends the view to layout 2, slot 0). Otherwise the first
            // empty slot in the same layout is used.
            if (occupiedContainers.TrueForAll(c => c.childCount > 0))
            {
                return selectionContainers[selectionContainers.IndexOf(occupiedContainers) + 1].First();
            }
            
            return occupiedContainers.First(c => c.childCount == 0);
        }
    }
}
