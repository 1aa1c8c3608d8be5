/*
 * Reacts to a ready area view being added: the entity becomes both a ready area and an area of
 * interest, its elapsed time starts at zero, and any area-of-interest view is set to empty.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// The entity linked to the ready area view becomes the ready area and an area of interest.
    /// </summary>
    public class ReadyAreaCreateSystem : ReactiveSystem<GameEntity>
    {
        public ReadyAreaCreateSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.ReadyAreaView.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // The view may be removed again before the collected batch runs.
            return entity.hasReadyAreaView;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isReadyArea = true;
                e.isAreaOfInterest = true;
                e.ReplaceReadyAreaElapsedTime(0f);
                if (e.hasAreaOfInterestView)
                {
                    e.areaOfInterestView.Value.SetEmpty();
                }
            }
        }
    }
}
