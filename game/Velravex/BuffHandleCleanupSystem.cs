using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A destroyed buff undoes its work on its owner, in the frame it is flagged, before the
    /// entity is removed. Without its owner there is nothing left to undo.
    /// </summary>
    public class BuffHandleCleanupSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public BuffHandleCleanupSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Destroyed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isDestroyed && entity.hasBuff && entity.hasOwner;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var buff in entities)
            {
                if (gameContext.GetEntityWithId(buff.owner.OwnerId) != null)
                {
                    buff.buff.Value.HandleCleanup();
                }
            }
        }
    }
}
