/*
 * Behavior Designer task that calls ShowRocketsAttack on the linked entity's boss view and returns
 * Success in the same update.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex.Boss
{
    [TaskCategory("Boss")]
    public class BossAssShowRocketsAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.bossAssView.Value.ShowRocketsAttack();
            return TaskStatus.Success;
        }
    }
}
