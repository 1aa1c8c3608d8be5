/*
 * Drives a room counter's animator. StartCounter fires the countdown trigger and starts a
 * coroutine that waits countdownSeconds before calling back. DropReward then fires drop or fail,
 * and PlayCollectAnimation fires collect.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A room counter: counts down before calling back, then shows the reward it drops.
    /// </summary>
    public class CounterView : MonoBehaviour, ICounterView
    {
        [SerializeField] private Animator animator;
        [SerializeField] private float countdownSeconds = 3f;
        private static readonly int CountdownHash = Animator.StringToHash("countdown");
        private static readonly int CollectHash = Animator.StringToHash("collect");
        private static readonly int DropHash = Animator.StringToHash("drop");
        private static readonly int FailHash = Animator.StringToHash("fail");

        public void PlayCollectAnimation()
        {
            animator.SetTrigger(CollectHash);
        }

        public void StartCounter(Action onCountdownEnd)
        {
            animator.SetTrigger(CountdownHash);
            StartCoroutine(Countdown(onCountdownEnd));
        }

        public void DropReward(bool success, int rewardAmount)
        {
            animator.SetTrigger(success ? DropHash : FailHash);
        }

        private IEnumerator Countdown(Action onCountdownEnd)
        {
            // Waits in scaled game time, so with the default 3 the callback runs about three
            // seconds after StartCounter. The coroutine stops if the GameObject is deactivated
            // first.
            yield return new WaitForSeconds(countdownSeconds);
            onCountdownEnd();
        }
    }
}
