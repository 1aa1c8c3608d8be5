/*
 * Decorator that reruns its child up to repeatCount times and, before each run, moves the weapon's
 * aim point one step further along the line from the actor toward its target. OnStart fixes the
 * starting position and direction and clears the actor's aim permission. OnChildStarted places the
 * aim, OnChildExecuted counts runs, and OnEnd resets the count for the next activation.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    [TaskIcon( "{SkinColor}RepeaterIcon.png" )]
    [TaskDescription("Will repeat defined count and every time aim further from initial position")]
    public class AimingRepeater : GameDecorator
    {
        [SerializeField] public  SharedInt repeatCount = 1;
        [SerializeField] private SharedFloat aimDistanceOffsetPerStep = 1f;

        private int          executionCount;
        private Vector2      initialAimPosition;
        private Vector2      initialAimDirection;

        public override void OnStart()
        {
            initialAimPosition = EntityLink.position.Value;
            EntityLink.isAimingActorAimAllowed = false;
            
            // Without a target this equals the start position, so the normalized direction is zero
            // and every step aims at the start position.
            Vector2 currentTargetPosition = EntityLink.hasTargetingCurrentTarget ? GameContext.GetEntityWithId( EntityLink.targetingCurrentTarget.EntityId ).position.Value : initialAimPosition;

            initialAimDirection = (currentTargetPosition - initialAimPosition).normalized;
        }

        public override bool CanExecute()
        {
            return executionCount < repeatCount.Value;
        }

        public override void OnChildStarted()
        {
            // Cleared again before each run, not only in OnStart.
            EntityLink.isAimingActorAimAllowed = false;
            
            GameEntity weapon = GameContext.GetEntityWithId( EntityLink.attackingActor.WeaponEntityId );
            if( weapon != null && !weapon.isDestroyed )
            {
                // The step index starts at 1. With offset 1.5, runs 0, 1 and 2 aim 1.5, 3 and 4.5
                // units out from the start.
                Vector2 newAimPosition = initialAimPosition + initialAimDirection * ((executionCount + 1) * aimDistanceOffsetPerStep.Value);
                weapon.ReplaceAimingCurrentPosition( newAimPosition );
            }
        }

        public override void OnChildExecuted(TaskStatus childStatus)
        {
            executionCount++;
        }
        
        public override void OnEnd()
        {
            executionCount = 0;
        }
    }
}
