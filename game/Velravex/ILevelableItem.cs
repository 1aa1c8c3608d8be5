/*
 * Adds a level count, a first-to-unlock flag and a price to item data; the generic form also
 * exposes a typed ItemType key.
 */
using JetBrains.Annotations;
using UnityEngine;
namespace Velravex {
    public interface ILevelableItem : IItem {
        int LevelsCount { get; }
        bool IsFirstToUnlock { get; }
        int Price { get; }
    }

    public interface ILevelableItem<T> : ILevelableItem {
        T ItemType { get; }
    }
}
