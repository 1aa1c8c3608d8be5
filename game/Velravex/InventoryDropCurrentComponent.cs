/*
 * An empty Unique Game marker: a flag with no payload, only presence or absence.
 */
using UnityEngine;

namespace Velravex {
    [Game, Unique]
    public class InventoryDropCurrentComponent : Entitas.IComponent {
    }
}
