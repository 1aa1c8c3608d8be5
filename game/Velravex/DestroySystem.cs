/*
 * Destroys entities from the state, game, input and ui contexts once they gain the Destroyed flag,
 * collecting from all four contexts at once.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class DestroySystem : MultiReactiveSystem<IDestroyableEntity, Contexts>
    {
        public DestroySystem(Contexts contexts) : base(contexts)
        {
        }

        protected override ICollector[] GetTrigger(Contexts contexts)
        {
            return new ICollector[]
            {
                contexts.state.CreateCollector(StateMatcher.Destroyed),
                contexts.game.CreateCollector(GameMatcher.Destroyed),
                contexts.input.CreateCollector(InputMatcher.Destroyed),
                contexts.ui.CreateCollector(UiMatcher.Destroyed)
            };
        }

        protected override bool Filter(IDestroyableEntity entity)
        {
            // Rechecks the flag at execution time, so an entity whose flag was cleared after
            // collection is skipped, such as one still counting down a destroy delay.
            return (entity as IDestroyedEntity).isDestroyed;
        }

        protected override void Execute(List<IDestroyableEntity> entities)
        {
            foreach (var entity in entities)
            {
                ((IEntity) entity).Destroy();
            }
        }
    }
}
