/*
 * Action that requests a hide by raising the pending-hide flag. While a hide is pending or a
 * change is running, it logs an error and fails instead.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription("Will start hiding on actor")]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class VisibilityHideAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            if( EntityLink.isVisibilityPerformHide || EntityLink.isVisibilityPerformingChange )
            {
                Debug.LogError( "Actor is still performing change" );
                
                return TaskStatus.Failure;
            }

            // The flag is raised even without a visibility view. The warning below only reports
            // the missing view, and the task still succeeds.
            EntityLink.isVisibilityPerformHide = true;
            
            if( !EntityLink.hasVisibilityView )
            {
                Debug.LogWarning( "Actor doesn't have visibility view. Most likely hiding will not work." );
            }
            
            return TaskStatus.Success;
        }
    }
}
