using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A laid mine explodes when an actor of the team it is against comes onto it (a contact between the two).
    /// </summary>
    public class MineExplodeOnTriggerEnterSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public MineExplodeOnTriggerEnterSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TriggerEnter.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasTriggerEnter;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var owner = gameContext.TryGetGameEntityFromObject(e.triggerEnter.Owner);
                var other = gameContext.TryGetGameEntityFromObject(e.triggerEnter.Other);
                if (owner != null && other != null)
                {
                    TryExplode(owner, other);
                    TryExplode(other, owner);
                }
            }
        }

        private static void TryExplode(GameEntity mine, GameEntity actor)
        {
            if (!mine.hasMine || mine.isDestroyed || actor.isDestroyed || actor.isHealthDead || !actor.hasTeam
                || !mine.hasTeam || actor.team.Value != mine.team.Value.Opposite())
            {
                return;
            }

            mine.mine.MineHandler.Explode(mine, actor);
        }
    }
}
