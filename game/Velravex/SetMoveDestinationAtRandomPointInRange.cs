/*
 * Move-destination task that picks a point in a random direction from the actor, at a random
 * distance between minRange and maxRange.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY ) ]
    public class SetMoveDestinationAtRandomPointInRange : SetMoveDestinationAction
    {
        [SerializeField] private SharedFloat minRange = 1f;
        [SerializeField] private SharedFloat maxRange = 2f;

        protected override Vector2 GetDestination()
        {
            Vector2 direction = Random.insideUnitCircle.normalized;
            // Float Random.Range includes both ends. With 1 and 2, the point lies 1 to 2 units
            // from the actor.
            float range = Random.Range( minRange.Value, maxRange.Value );

            Vector2 destinationOfffset = direction * range;

            return EntityLink.position.Value + destinationOfffset;
        }
    }
}
