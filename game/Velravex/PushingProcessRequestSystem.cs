using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Moves the target of a pushing request by the request's force along its direction (a push away from a hit,
    /// or a pull towards the attacker); a target that is gone is left alone.
    /// </summary>
    public class PushingProcessRequestSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public PushingProcessRequestSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.PushingRequest.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasPushingRequest;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var request in entities)
            {
                var push = request.pushingRequest;
                var target = gameContext.GetEntityWithId(push.TargetEntityId);
                if (target != null && !target.isDestroyed && target.hasPosition)
                {
                    target.ReplacePosition(target.position.Value + push.Direction.normalized * push.Force);
                }

                request.isDestroyed = true;
            }
        }
    }
}
