/*
 * Runs the callbacks queued on an entity once its View is added, handing each the entity, then
 * removes the ViewCreatedCallback component.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class ViewCreateCallbackSystem : ReactiveSystem<GameEntity>
    {
        public ViewCreateCallbackSystem(Contexts contexts) : base(contexts.game)
        {
            
        }
        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.View.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasViewCreatedCallback;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                // A null list or null entries are skipped; removing the component afterwards means
                // each queued callback runs only once.
                e.viewCreatedCallback.Value?.ForEach(action =>
                {
                    action?.Invoke(e);
                });
            
                e.RemoveViewCreatedCallback();
            }
        }
    }
}
