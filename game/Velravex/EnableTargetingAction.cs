/*
 * Counterpart of DisableTargetingAction: sets isTargetingAllowed on the actor and always succeeds
 * in the same tick.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskCategory(BehaviourDesignerConstants.GAME_CATEGORY)]
    public class EnableTargetingAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.isTargetingAllowed = true;
            
            return TaskStatus.Success;
        }
    }
}
