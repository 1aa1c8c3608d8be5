/*
 * Reacts to entities gaining ResolvePlayerFight. For each one it creates a UI data entity that
 * carries the fight data, then marks the source entity destroyed. This way each request hands its
 * fight to the UI once, and the callback in that data is left to the UI side to call.
 */
using System.Collections.Generic;
using Entitas;
using Velravex.Ui;

namespace Velravex
{
    public class ResolvePlayersFightSystem : ReactiveSystem<GameEntity>
    {
        private readonly UiContext uiContext;

        public ResolvePlayersFightSystem(Contexts contexts) : base(contexts.game)
        {
            uiContext = contexts.ui;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.ResolvePlayerFight.Added());
        }

        protected override bool Filter(GameEntity entity) => true;

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity e in entities)
            {
                PlayersFightData fightData = e.resolvePlayerFight.Fight;
                uiContext.CreateUiDataEntity().AddUiPlayersFight(fightData);
                e.isDestroyed = true;
            }
        }
    }
}
