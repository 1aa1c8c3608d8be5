using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Turns a perform request into a move in progress once a reachable landing position is found.
    /// </summary>
    public class SpecialMoveStartSystem : ReactiveSystem<GameEntity>
    {
        public SpecialMoveStartSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SpecialMovePerform.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isSpecialMovePerform && entity.hasSpecialMove && entity.hasSpecialMoveDestinationPosition && entity.hasOwner;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isSpecialMovePerform = false;
                if (e.isSpecialMovePerforming)
                {
                    continue;
                }

                var owner = SpecialMoveHelper.GetActorForSpecialMove(e);
                if (owner == null || owner.isDestroyed || !owner.hasPosition)
                {
                    continue;
                }

                // Without a landing spot that can be reached, the move does not happen.
                if (SpecialMoveHelper.TryFindNewPosition(e, e.specialMoveDestinationPosition.Value, out var finalPosition))
                {
                    e.ReplaceSpecialMoveFinalPosition(finalPosition);
                    e.isSpecialMovePerforming = true;
                }
            }
        }
    }
}
