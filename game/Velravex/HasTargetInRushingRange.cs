/*
 * Conditional that succeeds when the actor has a current target within its rushing move's maximum
 * range, scaled by rangeMultiplier.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
  [TaskCategory(BehaviourDesignerConstants.GAME_CATEGORY)]
  [TaskDescription("Return success if current target is in range of rush")]
  public class HasTargetInRushingRange : GameConditional
  {
    [SerializeField] private float rangeMultiplier = 1f;
    public override TaskStatus OnUpdate()
    {
      GameEntity currentTarget = EntityLink.hasTargetingCurrentTarget
          ? GameContext.GetEntityWithId(EntityLink.targetingCurrentTarget.EntityId)
          : null;

      if (currentTarget == null)
      {
        return TaskStatus.Failure;
      }

      // Only Max of the range is used below, so a target closer than the range minimum still
      // succeeds.
      RangedFloat rushingRange = SpecialMoveHelper.GetRushingForSpecialMoveActor(EntityLink).specialMoveRushing.Value.Range;
      float distance = Vector2.Distance(EntityLink.position.Value, currentTarget.position.Value);

      // Example: max 6 with multiplier 0.5 accepts targets up to 3 units away.
      if (distance > rushingRange.Max * rangeMultiplier)
      {
        return TaskStatus.Failure;
      }

      return TaskStatus.Success;
    }
  }
}
