/*
 * Conditional that succeeds while the actor's phase view reports a phase change in progress. An
 * actor without a phase view fails.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskDescription("Will return success as long as actor is jumping.")]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class IsChangingPhase : GameConditional
    {
        public override TaskStatus OnUpdate()
        {
            EnemyPhaseView phaseView = EntityLink.hasEnemyPhaseView ? EntityLink.enemyPhaseView.Value : null;
            bool isJumping = phaseView != null && phaseView.IsChangingPhase;

            if( !isJumping )
            {
                return TaskStatus.Failure;
            }


            return TaskStatus.Success;
        }
    }
}
