/*
 * Behavior tree action that flags the boss as angry and starts the phase change on the enemy's
 * phase view, returning success in the same update.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskDescription("Will start actor's change to its next (angry) phase. IsChangingPhase succeeds while it lasts.")]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class ChangePhaseAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.isBossAngry = true;
            EntityLink.enemyPhaseView.Value.ChangePhase();

            return TaskStatus.Success;
        }
    }
}
