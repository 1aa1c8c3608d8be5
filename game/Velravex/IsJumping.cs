/*
 * Special-move check that picks out jumping moves, so the inherited update succeeds while a jump
 * is flagged to perform or performing.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskDescription("Will return success as long as actor is jumping.")]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class IsJumping : IsPerformingSpecialMove
    {
        protected override bool IsSpecialMoveOfNeededType( GameEntity specialMove )
        {
            return specialMove.hasSpecialMoveJumping;
        }
    }
}
