/*
 * Pays out counter rewards when a room completes. The collector fires when RoomCompleted is added.
 * The entities in the batch only trigger the payout: each pass goes once over every counter that
 * has no CounterRewardGiven yet, however many rooms completed in that batch.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// When a counter room completes, its counter drops what is left of its reward: likes to the
    /// vault or fame to the run.
    /// </summary>
    public class CounterGiveRewardSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> countersGroup;

        public CounterGiveRewardSystem(Contexts contexts) : base(contexts.game)
        {
            countersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Counter, GameMatcher.CounterReward)
                .NoneOf(GameMatcher.CounterRewardGiven));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomCompleted.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isRoomCompleted;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var counter in countersGroup.GetEntities())
            {
                var reward = counter.counterReward;
                // Adding CounterRewardGiven first takes the counter out of this group and out of
                // CounterTickSystem's group, so its reward stops falling and is paid only once.
                counter.AddCounterRewardGiven(reward.Currency, reward.Value, reward.MinValue, reward.MaxValue);
                // Any currency other than LIKE is paid as fame.
                if (reward.Currency == CounterCurrencyReward.LIKE)
                {
                    LikesHelper.AddRoomLikes(reward.Value);
                }
                else
                {
                    FameHelper.AddRoomFame(reward.Value);
                }

                if (counter.hasCounterView)
                {
                    // A zero reward still calls DropReward, with false as its first argument.
                    counter.counterView.View.DropReward(reward.Value > 0, reward.Value);
                }
            }
        }
    }
}
