/*
 * Special-move check that picks out rushing moves, so the inherited update succeeds while a rush
 * is flagged to perform or performing.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskDescription("Will return success as long as actor is rushing.")]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class IsRushing : IsPerformingSpecialMove
    {
        protected override bool IsSpecialMoveOfNeededType( GameEntity specialMove )
        {
            return specialMove.hasSpecialMoveRushing;
        }
    }
}
