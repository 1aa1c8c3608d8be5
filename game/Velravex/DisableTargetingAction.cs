/*
 * Action that turns targeting off by clearing the actor's isTargetingAllowed flag, and always
 * succeeds in the same tick.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskCategory(BehaviourDesignerConstants.GAME_CATEGORY)]
    public class DisableTargetingAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.isTargetingAllowed = false;
            
            return TaskStatus.Success;
        }
    }
}
