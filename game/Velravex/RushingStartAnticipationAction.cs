/*
 * Action that switches the actor's rushing view into anticipation and succeeds at once.
 * RushingEndAnticipationAction clears the same state.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription( "Will start rushing anticipation on rushing view" )]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class RushingStartAnticipationAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.rushingView.Value.SetRushingAnticipation( true );

            return TaskStatus.Success;
        }
    }
}
