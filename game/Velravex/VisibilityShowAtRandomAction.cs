/*
 * Show action that asks the room position finder for a spot near the actor's current position. The
 * search radius is the biggest radius of the actor's physical-body collision holder.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription("Will start showing on actor at radnom position from current position")]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class VisibilityShowAtRandomAction : VisibilityShowAction
    {
        [SerializeField] private PositionInRoomFinder positionInRoomFinder;

        protected override Vector2 GetShowPosition()
        {
            Vector2 position = EntityLink.position.Value;
            // The radius is computed on every call, so it follows any change to the actor's
            // collision setup.
            float radius = GetBodyRadius();

            positionInRoomFinder.TryFindPosition( position, radius, out Vector2 resultPosition );

            return resultPosition;
        }
        
        private float GetBodyRadius()
        {
            // Stays 0 when the actor has no collision root. The search then runs with a zero
            // radius after a warning.
            float radius = 0f;
            if( EntityLink.hasCollisionRoot )
            {
                // Only the PHYSICAL_BODY layer counts, and its holder's biggest radius is taken.
                radius = EntityLink.collisionRoot.Value.GetCollisionHolder( CollisionLayer.PHYSICAL_BODY ).GetBiggestRadius();
            }
            else
            {
                Debug.LogWarning( "Actor doesn't have collision root" );
            }

            return radius;
        }
    }
}
