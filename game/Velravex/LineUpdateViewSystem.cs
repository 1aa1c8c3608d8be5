/*
 * Pushes an entity's Line data into its line view whenever Line is added or replaced. Entities
 * without a linked view are filtered out. A line set before its view exists is therefore not drawn
 * until Line is replaced again.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class LineUpdateViewSystem : ReactiveSystem<GameEntity>
    {
        public LineUpdateViewSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Line.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasLine && entity.hasLineView;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.lineView.Value.UpdateLine(entity.line.Start, entity.line.End, entity.line.Height);
            }
        }
    }
}
