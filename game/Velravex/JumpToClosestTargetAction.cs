/*
 * Jump action whose destination is the closest target's position, optionally replaced by a random
 * point around it. The inherited PerformSpecialMoveAction update writes this destination onto the
 * jumping move and flags the jump to perform.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription("Will make actor jump to closest target. Jumping position will be limited to jumping range. If 'randomizePositionInAttackRange' final position will be additionally randomized, and final point will be in attack range from original jump destination")]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class JumpToClosestTargetAction : PerformJumpAction
    {
        /// <summary>
        /// Shared, so the behavior tree can switch randomizing on or off at run time.
        /// </summary>
        [SerializeField] private SharedBool randomizePositionInAttackRange = false;

        protected override Vector2 GetDestinationPosition()
        {
            Vector2 closestTargetPosition = PositionFinder.GetPositionToClosestTarget( GameContext, EntityLink );

            if( randomizePositionInAttackRange.Value )
            {
                // The random point is centred on the target's position, not the actor's, and the
                // weapon range is the radius passed to the finder.
                closestTargetPosition = GetRandomPositionInAttackRange( closestTargetPosition );
            }

            return closestTargetPosition;
        }

        private Vector2 GetRandomPositionInAttackRange(Vector2 originPosition)
        {
            // The weapon is resolved on every call, through the id held in the actor's attacking
            // component.
            GameEntity weaponEntity = GameContext.GetEntityWithId( EntityLink.attackingActor.WeaponEntityId );
            float attackRange = AttackingHelper.GetWeaponRange( weaponEntity );
            
            return PositionFinder.GetRandomPositionInRange( originPosition, attackRange );
        }
    }
}
