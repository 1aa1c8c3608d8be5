/*
 * Conditional that succeeds only if the actor has a current target and the rushing move can find a
 * new position toward the aiming point.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskCategory(BehaviourDesignerConstants.GAME_CATEGORY)]
    [TaskDescription("Return success if current target have rushing position available")]
    public class CanRush : GameConditional
    {
        public override TaskStatus OnUpdate()
        {
            GameEntity currentTarget = EntityLink.hasTargetingCurrentTarget ? GameContext.GetEntityWithId( EntityLink.targetingCurrentTarget.EntityId ) : null;

            if( currentTarget == null )
            {
                return TaskStatus.Failure;
            }

            // The probe aims at the actor's aiming position, not at the target's own position.
            UnityEngine.Vector2 targetPosition = PositionFinder.GetAimingPosition( GameContext, EntityLink );
            GameEntity rushingEntity = SpecialMoveHelper.GetRushingForSpecialMoveActor( EntityLink );
            // The found position is discarded; only whether one exists matters here.
            bool isRushingPositionAvailable = SpecialMoveHelper.TryFindNewPosition( rushingEntity, targetPosition, out UnityEngine.Vector2 position );
            if( !isRushingPositionAvailable )
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }
}
