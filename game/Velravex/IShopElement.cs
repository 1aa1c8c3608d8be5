/*
 * Data a shop needs to list an element: price, view prefab, display name, description and icon,
 * shop item type, rarity and content lock flag.
 */
using UnityEngine;
namespace Velravex {
    public interface IShopElement {
        int Price { get; }
        ShopItemView InShopViewPrefab { get; }
        string InShopName { get; }
        string InShopDescription { get; }
        Sprite InShopIcon { get; }
        ShopItemType Type { get; }
        Rarity Rarity { get; }
        bool IsContentLocked { get; }
    }
}
