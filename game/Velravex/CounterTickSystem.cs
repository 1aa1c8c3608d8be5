/*
 * Lowers each unpaid counter's reward frame by frame while the current room is spawning after its
 * counter and is not yet completed. Elapsed time is kept in the Counter component and drives a
 * linear fall from MaxValue to MinValue. The sponsor bonus is looked up every frame, so unlocking
 * it mid-count stretches the rest of the fall.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// While the waves of a counter room run, the counter's reward falls from its max to its min
    /// over the counter's seconds (longer with a COUNTER_ROOMS_TIME_UPGRADE sponsor).
    /// </summary>
    public class CounterTickSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly StateContext stateContext;
        private readonly IGroup<GameEntity> countersGroup;

        public CounterTickSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            stateContext = contexts.state;
            countersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Counter, GameMatcher.CounterReward)
                .NoneOf(GameMatcher.CounterRewardGiven));
        }

        public void Execute()
        {
            var room = gameContext.roomEntity;
            if (room == null || !room.isRoomCounterStartSpawning || room.isRoomCompleted)
            {
                return;
            }

            foreach (var counter in countersGroup.GetEntities())
            {
                var data = counter.counter;
                var reward = counter.counterReward;
                var elapsed = data.timeElapsed + Time.deltaTime;
                // With the bonus, the seconds are scaled by ParameterA and rounded up; for
                // example, 10 s and 1.25 give 13 s.
                var seconds = stateContext.sponsorsService.Value.TryGetBonusIfUnlocked(
                    SponsorBonusType.COUNTER_ROOMS_TIME_UPGRADE, out SponsorBonusSettings bonus)
                    ? Mathf.Ceil(data.settings.Seconds * bonus.ParameterA)
                    : data.settings.Seconds;
                // Lerp clamps its t to 0..1, so past the seconds the reward stays at MinValue; for
                // example, max 100, min 20, 10 s and 2.5 s elapsed give 80.
                var value = Mathf.RoundToInt(Mathf.Lerp(reward.MaxValue, reward.MinValue, elapsed / seconds));

                counter.ReplaceCounter(data.settings, elapsed, data.tickCounter + 1);
                // Replacing only when the rounded value changes keeps CounterReward from being
                // replaced every frame.
                if (value != reward.Value)
                {
                    counter.ReplaceCounterReward(reward.Currency, value, reward.MinValue, reward.MaxValue);
                }
            }
        }
    }
}
