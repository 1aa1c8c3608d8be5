/*
 * Conditional that succeeds when the actor has a current target no farther away than its weapon's
 * range.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskCategory(BehaviourDesignerConstants.GAME_CATEGORY)]
    public class HasTargetInAttackRange : GameConditional
    {
        public override TaskStatus OnUpdate()
        {
            GameEntity currentTarget = EntityLink.hasTargetingCurrentTarget ? GameContext.GetEntityWithId( EntityLink.targetingCurrentTarget.EntityId ) : null;
            
            if( currentTarget == null )
            {
                return TaskStatus.Failure;
            }

            // The weapon is looked up anew on every update, through the id held in the actor's
            // attacking component.
            GameEntity weaponEntity = GameContext.GetEntityWithId( EntityLink.attackingActor.WeaponEntityId );
            float attackRange = AttackingHelper.GetWeaponRange( weaponEntity );
            // Straight-line distance between the two entity positions.
            float distance = Vector2.Distance( EntityLink.position.Value, currentTarget.position.Value );

            // Only a greater distance fails, so a target exactly at the weapon range still
            // succeeds.
            if (distance > attackRange)
            {
                return TaskStatus.Failure;
            }
            
            return TaskStatus.Success;
        }
    }
}
