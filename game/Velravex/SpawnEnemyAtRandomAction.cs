/*
 * Spawn action that asks the room position finder for a spot near the actor's current position,
 * passing positionCheckRadius as the radius. The base class decides whether the spawn happens at
 * all.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription("Will spawn enemy in random position in range from current position.[Action can be used multiple times in one frame]")]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class SpawnEnemyAtRandomAction : SpawnEnemyAction
    {
        [SerializeField] private PositionInRoomFinder positionInRoomFinder;
        [SerializeField] private float positionCheckRadius;

        protected override Vector2 GetSpawnPosition()
        {
            // The search starts from where the actor stands now, so it follows the actor as it
            // moves.
            Vector2 position = EntityLink.position.Value;

            positionInRoomFinder.TryFindPosition( position, positionCheckRadius, out Vector2 resultPosition );

            return resultPosition;
        }
    }
}
