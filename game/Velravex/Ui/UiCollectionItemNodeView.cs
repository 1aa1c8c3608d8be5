/*
 * Renders a single collection slot. Setup gives all four images the same sprite, toggles the new
 * and rare badges, and then applies the node state; afterwards, RefreshNodeState alone changes the
 * selection look. The outline image shows for either selected state and the unlocked image only
 * for unlocked states, while the two locked images are never toggled here.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    /// <summary>
    /// Manages visual representation of an item in the visited item collection's list. Represents a single item in the list of an item
    /// group. Shows the icon, visited state and rarity.
    /// </summary>
    public class UICollectionItemNodeView : MonoBehaviour
    {
        [SerializeField] private Image lockedOutlineImage;
        [SerializeField] private Image lockedImage;
        [SerializeField] private GameObject newItemIndicator;
        [SerializeField] private GameObject rareIndicator;
        [SerializeField] private Image unlockedImage;
        [SerializeField] private Image outlinedImage;
        /// <summary>
        /// Set per prefab in the inspector; the column view reads it to tell data nodes from empty
        /// placeholders.
        /// </summary>
        [SerializeField] private bool isVisitable;

        public NodeState NodeState { get; private set; }

        public void Setup(Sprite icon, NodeState nodeState, bool isNew, Rarity rarity, bool isContentLocked)
        {
            lockedOutlineImage.sprite = icon;
            lockedImage.sprite = icon;
            unlockedImage.sprite = icon;
            outlinedImage.sprite = icon;

            newItemIndicator.SetActive(isNew);
            // The rare badge appears only for unlocked Rare items, so a locked slot does not
            // reveal its rarity. It is set once here and is not updated by RefreshNodeState.
            rareIndicator.SetActive(IsUnlocked(nodeState) && rarity == Rarity.Rare);

            RefreshNodeState(nodeState);
        }

        public void RefreshNodeState(NodeState nodeState)
        {
            NodeState = nodeState;
            outlinedImage.gameObject.SetActive(nodeState == NodeState.UNLOCKED_SELECTED || nodeState == NodeState.LOCKED_SELECTED);
            unlockedImage.gameObject.SetActive(IsUnlocked(nodeState));
        }

        private static bool IsUnlocked(NodeState nodeState)
        {
            return nodeState == NodeState.UNLOCKED || nodeState == NodeState.UNLOCKED_SELECTED;
        }

        public bool IsVisitable => isVisitable;
    }
}
