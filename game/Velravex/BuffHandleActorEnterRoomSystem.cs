/*
 * When ActorEnteredRoom is added to an actor that has an id, each buff that BuffsHelper lists for
 * that owner id gets HandleActorEnterRoom; the handler decides what to do.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// An actor that enters the room (ActorEnteredRoom) lets its buffs know.
    /// </summary>
    public class BuffHandleActorEnterRoomSystem : ReactiveSystem<GameEntity>
    {
        public BuffHandleActorEnterRoomSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.ActorEnteredRoom.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // The flag is checked again, since it may already be gone by the time the system runs.
            return entity.isActorEnteredRoom && entity.hasId;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var actor in entities)
            {
                foreach (var buff in BuffsHelper.GetBuffsOfOwner(actor.id.value))
                {
                    buff.buff.Value.HandleActorEnterRoom();
                }
            }
        }
    }
}
