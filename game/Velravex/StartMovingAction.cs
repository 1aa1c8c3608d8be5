/*
 * Action that marks the actor movable and succeeds. StopMovingAction clears the same flag.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class StartMovingAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.isMovable = true;

            return TaskStatus.Success;
        }
    }
}
