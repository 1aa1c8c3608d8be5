/*
 * Two empty Game markers, not Unique, whose presence on an entity is their only data.
 */
using UnityEngine;

namespace RoomPrizeComponents {
    [Game]
    public class PrizeCollectedComponent : Entitas.IComponent {
        
    }

    [Game]
    public class PrizeCreatorReadyComponent : Entitas.IComponent {
        
    }
}
