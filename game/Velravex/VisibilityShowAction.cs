/*
 * Base action that requests a show at a position chosen by the subclass, by adding the
 * pending-show component. While a show is pending or a change is running, it logs an error and
 * fails instead.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription("Will start showing on actor")]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public abstract class VisibilityShowAction : GameAction
    {
        protected abstract Vector2 GetShowPosition();
        
        public override TaskStatus OnUpdate()
        {
            // This check keeps AddVisibilityPerformShow from running while the component already
            // exists, which Entitas rejects with an exception.
            if( EntityLink.hasVisibilityPerformShow || EntityLink.isVisibilityPerformingChange )
            {
                Debug.LogError( "Actor is still performing change" );
                
                return TaskStatus.Failure;
            }

            EntityLink.AddVisibilityPerformShow( GetShowPosition() );
            
            // A missing view only warns: the request stays in place and the task succeeds.
            if( !EntityLink.hasVisibilityView )
            {
                Debug.LogWarning( "Actor doesn't have visibility view. Most likely hiding will not work." );
            }
            
            return TaskStatus.Success;
        }
    }
}
