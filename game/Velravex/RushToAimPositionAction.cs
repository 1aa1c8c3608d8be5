/*
 * Rush action whose destination is the actor's current aiming position from PositionFinder, the
 * same point that CanRush probes for a free rushing position.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription( "Will make actor rush to current aiming position. Rushing position will be limited to rush range" )]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class RushToAimPositionAction : PerformRushAction
    {
        protected override Vector2 GetDestinationPosition()
        {
            return PositionFinder.GetAimingPosition( GameContext, EntityLink );
        }
    }
}
