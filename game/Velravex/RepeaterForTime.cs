/*
 * Decorator that keeps running its child until repeatDuration seconds of game time have passed
 * since it started.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskIcon("{SkinColor}RepeaterIcon.png")]
    public class RepeaterForTime : Decorator
    {
        [SerializeField] private float repeatDuration = 1f;
        
        private float startTime;

        public override bool CanExecute()
        {
            // Example: with a duration of 2 started at t=10, new runs may begin until just before
            // t=12. Because Time.time is scaled time, a paused game stops the clock.
            return Time.time < (startTime + repeatDuration);
        }

        public override void OnStart()
        {
            startTime = Time.time;
        }
    }
}
