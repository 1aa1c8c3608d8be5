/*
 * Behavior Designer task that calls ExitShooting on the linked entity's boss view and returns
 * Success in the same update.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex.Boss
{
    [TaskCategory("Boss")]
    public class BossAssExitShootingAction : GameAction
    {
        public override TaskStatus OnUpdate()
        {
            EntityLink.bossAssView.Value.ExitShooting();
            return TaskStatus.Success;
        }
    }
}
