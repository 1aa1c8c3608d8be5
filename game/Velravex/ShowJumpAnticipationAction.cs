/*
 * Action that asks the actor's jumping view to play its jump anticipation. The task itself returns
 * success in the same tick.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription( "Will enable jump anticipation on jumping view" )]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class ShowJumpAnticipationAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.jumpingView.Value.DoJumpAnticipation();

            return TaskStatus.Success;
        }
    }
}
