/*
 * Describes a counter view that plays a collect animation, runs a countdown that calls back at its
 * end, and drops a reward.
 */
using System;
namespace Velravex {
    public interface ICounterView {
        void PlayCollectAnimation();
        void StartCounter(Action onCountdownEnd);
        void DropReward(bool success, int rewardAmount);
    }
}
