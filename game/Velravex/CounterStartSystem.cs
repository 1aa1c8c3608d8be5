/*
 * Starts every counter that has a view when a room activates. The callback flags that room with
 * RoomCounterStartSpawning, which CounterTickSystem waits for. Counters are not matched to rooms,
 * so with several activated rooms each counter gets one StartCounter call per room.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// When a room with a counter activates, the counter counts down and then starts the room's
    /// waves.
    /// </summary>
    public class CounterStartSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> countersGroup;

        public CounterStartSystem(Contexts contexts) : base(contexts.game)
        {
            countersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Counter, GameMatcher.CounterView));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomActivated.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isRoomActivated && entity.hasRoom;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var room in entities)
            {
                foreach (var counter in countersGroup.GetEntities())
                {
                    // The lambda captures room, so the flag lands on the room that triggered this
                    // call, whenever the view calls back.
                    counter.counterView.View.StartCounter(() => room.isRoomCounterStartSpawning = true);
                }
            }
        }
    }
}
