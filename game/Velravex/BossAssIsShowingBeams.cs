/*
 * Conditional that succeeds while the boss view on this entity reports a rays sequence in
 * progress, and fails otherwise.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
  [TaskCategory(BehaviourDesignerConstants.BOSS_CATEGORY)]
  public class BossAssIsShowingBeams : GameConditional
  {
    public override TaskStatus OnUpdate()
    {
      if (EntityLink.bossAssView.Value.IsShowingRaysSequence)
      {
        return TaskStatus.Success;
      }
      else
      {
        return TaskStatus.Failure;
      }
    }
  }
}
