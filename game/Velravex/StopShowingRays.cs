/*
 * Action that clears the actor's constant-ray flag and succeeds. Rays from a weapon attack, which
 * IsShowingRays also checks, are left alone.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription( "Stops showing rays immediately." )]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class StopShowingRays : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.isConstantRayActorShowRays = false;

            return TaskStatus.Success;
        }
    }
}
