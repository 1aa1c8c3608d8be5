/*
 * Shared item data: group, rarity, icon, name and a content lock flag.
 */
using UnityEngine;
namespace Velravex {
    public interface IItem {
        ItemGroupType ItemGroupType { get; }
        Rarity Rarity { get; }
        Sprite Icon { get; }
        string Name { get; }
        bool IsContentLocked { get; }
    }
}
