using Entitas;

namespace Velravex
{
    /// <summary>
    /// Ends a move in progress once its actor has arrived (its translation to the point is over) or is gone.
    /// </summary>
    public class SpecialMoveFinishSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public SpecialMoveFinishSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.SpecialMovePerforming, GameMatcher.Owner));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                var owner = SpecialMoveHelper.GetActorForSpecialMove(e);
                if (owner != null && !owner.isDestroyed && owner.hasTranslationToPoint && !owner.isTranslationDone)
                {
                    continue;
                }

                if (owner != null)
                {
                    owner.isHeightInAir = false;
                }
                // The landing systems react to this removal.
                e.isSpecialMovePerforming = false;
            }
        }
    }
}
