/*
 * Mirrors the performing flag of a rushing special move onto its actor's rushing view, turning the
 * rushing marker on when the flag is added and off when it is removed.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Shows the rush on the actor's rushing view from its start to its end.
    /// </summary>
    public class RushingUpdateViewSystem : ReactiveSystem<GameEntity>
    {
        public RushingUpdateViewSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SpecialMovePerforming.AddedOrRemoved());
        }

        protected override bool Filter(GameEntity entity)
        {
            // The performing flag is not required here, so removals also pass and switch the
            // marker off.
            return entity.hasSpecialMoveRushing && entity.hasOwner;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var owner = SpecialMoveHelper.GetActorForSpecialMove(e);
                // Actors without a rushing view are skipped.
                if (owner != null && owner.hasRushingView)
                {
                    owner.rushingView.Value.SetRushing(e.isSpecialMovePerforming);
                }
            }
        }
    }
}
