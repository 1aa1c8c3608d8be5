/*
 * Conditional that succeeds while a visibility change is running or requested: a change in
 * progress, a pending hide flag or a pending show component. VisibilityHideAction and
 * VisibilityShowAction guard on these same markers.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription( "Check if actor is changing visibility (hiding/showing)" )]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class IsVisibilityChanging : GameConditional
    {
        public override TaskStatus OnUpdate()
        {
            bool isChanging = EntityLink.isVisibilityPerformingChange || EntityLink.isVisibilityPerformHide || EntityLink.hasVisibilityPerformShow;
            if( !isChanging )
            {
                return TaskStatus.Failure;
            }


            return TaskStatus.Success;
        }
    }
}
