/*
 * Action that clears the actor's movable flag and succeeds in one tick.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class StopMovingAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.isMovable = false;

            if( EntityLink.hasMovementView )
            {
                // Also drives the movement view with zero, when one exists.
                EntityLink.movementView.Value.Move( 0 );
            }

            return TaskStatus.Success;
        }
    }
}
