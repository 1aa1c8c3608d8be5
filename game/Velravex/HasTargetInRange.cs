/*
 * Conditional that succeeds when the actor has a current target within the fixed range set on this
 * task.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription( "Checks if target is in specified distance from actor" )]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class HasTargetInRange : GameConditional
    {
        /// <summary>
        /// World-unit distance set per task instance, not a shared variable.
        /// </summary>
        [SerializeField] private float range = 1f;

        public override TaskStatus OnUpdate()
        {
            GameEntity currentTarget = EntityLink.hasTargetingCurrentTarget ? 
                                           GameContext.GetEntityWithId( EntityLink.targetingCurrentTarget.EntityId ) : null;

            if( currentTarget == null )
            {
                return TaskStatus.Failure;
            }

            float distance = Vector2.Distance( EntityLink.position.Value, currentTarget.position.Value );

            // The range is inclusive. With range 3, a target 3 units away succeeds and one 3.01
            // units away fails.
            if( distance > range )
            {
                return TaskStatus.Failure;    
            }


            return TaskStatus.Success;
        }
    }
}
