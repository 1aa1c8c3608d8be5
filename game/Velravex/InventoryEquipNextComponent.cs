/*
 * An empty Unique Game marker that stores nothing, so only whether it is present matters.
 */
using UnityEngine;

namespace Velravex {
    [Game, Unique]
    public class InventoryEquipNextComponent : Entitas.IComponent {
    }
}
