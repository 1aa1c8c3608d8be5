/*
 * Action that starts the actor moving, turns on direction changes on hit, and sets its first
 * direction. The direction comes from the spawning parent when both the task option and the parent
 * info allow it. Otherwise it is a random angle from directionAngles applied to upDirection.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription( "Will start dummy movement for actor (walking in one direction and bouncing form walls)" )]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class StartDummyMovementAction : GameAction
    {
        /// <summary>
        /// Angles in degrees, used as rotations about the z axis from upDirection.
        /// </summary>
        [SerializeField] private float[] directionAngles;
        [SerializeField] private Vector2 upDirection = Vector2.up;

        [SerializeField] private bool useDirectionFromCreatorIfPossible = false;


        public override TaskStatus OnUpdate()
        {
            EntityLink.isMoving = true;
            EntityLink.isMovementChangeDirectionOnHit = true;
            DefineMoveDirection();

            return TaskStatus.Success;
        }

        private void DefineMoveDirection()
        {
            Vector2 direction;
            // Both the task's option and the parent info's own flag must be set, and the component
            // must exist.
            if( useDirectionFromCreatorIfPossible && EntityLink.hasSpawnOnDeadParentInfo &&
                EntityLink.spawnOnDeadParentInfo.UseDirectionFromParent )
            {
                direction = EntityLink.spawnOnDeadParentInfo.DirectionFromParent;
            }
            else
            {
                float randomAngle = directionAngles.GetRandomElementFromList();
                // Positive angles rotate counter-clockwise: 90 applied to (0,1) gives (-1,0).
                direction = Quaternion.Euler( 0f, 0f, randomAngle ) * upDirection;
            }

            EntityLink.ReplaceMovementDirection( direction );
        }
    }
}
