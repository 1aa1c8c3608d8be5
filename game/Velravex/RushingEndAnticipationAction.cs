/*
 * Action that switches the rushing view's anticipation off and succeeds.
 * RushingStartAnticipationAction switches the same state on.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription( "Will end rushing anticipation on rushing view" )]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class RushingEndAnticipationAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.rushingView.Value.SetRushingAnticipation( false );

            return TaskStatus.Success;
        }
    }
}
