/*
 * A behaviour-tree action that returns Running on its first update and Success on the next,
 * delaying the tree by one update.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    [TaskDescription("Waits one frame. Use to let systems do their job before requesting some other change.")]
    [TaskIcon("{SkinColor}WaitIcon.png")]
    public class WaitFrame : Action
    {
        private bool waitingDone = false;
        /// <summary>
        /// The flag is cleared before returning Success, so the task waits a frame again each time
        /// it runs.
        /// </summary>
        public override TaskStatus OnUpdate() {
            if (!waitingDone) {
                waitingDone = true;
                return TaskStatus.Running;
            } else {
                waitingDone = false;
                return TaskStatus.Success;
            }
        }
    }
}
