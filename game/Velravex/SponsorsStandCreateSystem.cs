/*
 * Reacts when a SponsorsStandView component is added and turns that entity into the interactable
 * sponsors stand, whose handler requests the sponsors management screen.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// The entity linked to the sponsors stand view becomes an interactable sponsors stand.
    /// </summary>
    public class SponsorsStandCreateSystem : ReactiveSystem<GameEntity>
    {
        public SponsorsStandCreateSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SponsorsStandView.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // The isSponsorsStand check sets each entity up once, so a later replace of the view
            // component does not install a second handler.
            return entity.hasSponsorsStandView && !entity.isSponsorsStand;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isSponsorsStand = true;
                e.isInteractable = true;
                // Each stand gets its own handler instance, which the generic interaction code
                // calls.
                e.ReplaceInteractableHandler(new SponsorsStandInteractionHandler());
            }
        }
    }
}
