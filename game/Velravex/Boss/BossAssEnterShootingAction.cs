/*
 * Behavior Designer task that calls EnterShooting on the linked entity's boss view and returns
 * Success in the same update.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex.Boss
{
    [TaskCategory("Boss")]
    public class BossAssEnterShootingAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.bossAssView.Value.EnterShooting();
            return TaskStatus.Success;
        }
    }
}
