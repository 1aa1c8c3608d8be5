/*
 * Conditional that succeeds while the actor shows rays, either through its weapon's current attack
 * or through its own constant-ray flag.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskDescription("Will return success as long as actor is showing rays.")]
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    public class IsShowingRays : GameConditional
    {
        public override TaskStatus OnUpdate()
        {
            GameEntity weapon = GameContext.GetEntityWithId( EntityLink.attackingActor.WeaponEntityId );
            // A null weapon counts as not attacking, while the constant flag alone can still make
            // the check succeed.
            bool isAttacking = weapon != null && weapon.isAttackingPerformAttack;
            bool isConstantShowing = EntityLink.isConstantRayActorShowRays;
            bool isShowingRays =isAttacking || isConstantShowing;

            if( !isShowingRays )
            {
                return TaskStatus.Failure;
            }


            return TaskStatus.Success;
        }
    }
}
