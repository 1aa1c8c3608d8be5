using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using SharedFloat = BehaviorDesigner.Runtime.SharedFloat;
using SharedBool = BehaviorDesigner.Runtime.SharedBool;

namespace Velravex
{
    /// <summary>
    /// Repeats the child until it fails or until the chosen duration has passed since OnStart,
    /// whichever comes first. A child returning Success keeps the loop going.
    /// </summary>
    [TaskDescription("Will repeat until child task will fail or timeout duration will be reached")]
    [TaskIcon("{SkinColor}RepeaterIcon.png")]
    public class RepeaterWithTimeout : Decorator
    {
        [SerializeField]
        private SharedFloat timeoutDuration = new SharedFloat {Value = 1f};

        [SerializeField]
        private SharedBool useRandom = new SharedBool {Value = false};

        [SerializeField]
        private SharedFloat minimumDuration = new SharedFloat {Value = 1f};

        [SerializeField]
        private SharedFloat maximumDuration = new SharedFloat {Value = 1f};

        // The amount of time to wait
        private float durationToUse;

        private float startTime;

        // The task has no status until it is executed at least once
        private TaskStatus executionStatus = TaskStatus.Inactive;

        // Called when the task is enabled and becomes active
        public override void OnStart() {
            // A random duration is picked once per start, so it stays fixed for the whole run.
            // Example: min 1 and max 3 gives a timeout somewhere in [1, 3] seconds.
            durationToUse = useRandom.Value ? Random.Range(minimumDuration.Value, maximumDuration.Value) : timeoutDuration.Value;
            startTime = Time.time;
        }

        // Execute the decorator as long as the child has not failed and the timeout has not been reached
        public override bool CanExecute() {
            // Measured in scaled game time, so pausing through Time.timeScale also pauses the
            // timeout.
            var isTimeoutReached = Time.time - startTime >= durationToUse;
            return executionStatus != TaskStatus.Failure && !isTimeoutReached;
        }

        // Store the execution status so CanExecute can use it
        public override void OnChildExecuted(TaskStatus childStatus) {
            executionStatus = childStatus;
        }

        /// <summary>
        /// Resetting here matters because a stored Failure would otherwise stop the next run before
        /// its first child execution.
        /// </summary>
        public override void OnEnd() {
            executionStatus = TaskStatus.Inactive;
        }
    }
}
