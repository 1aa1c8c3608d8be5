using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Clears a player's daze when it ends: the daze area goes and the timer state is cleared. A
    /// player that woke up gets its controller back and can move again; a dead one stays as it is.
    /// </summary>
    public class DazedEndSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public DazedEndSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Dazed.Removed());
        }

        protected override bool Filter(GameEntity entity)
        {
            return !entity.isDazed && entity.hasPlayer;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var player in entities)
            {
                if (player.hasDazedAreaId)
                {
                    var area = gameContext.GetEntityWithId(player.dazedAreaId.Value);
                    if (area != null)
                    {
                        area.isDestroyed = true;
                    }

                    player.RemoveDazedAreaId();
                }

                if (player.hasDazedTimer)
                {
                    player.RemoveDazedTimer();
                }

                player.isDazedStartTimer = false;
                player.isDazedIsWakingUp = false;
                if (player.isHealthDead || player.isDestroyed)
                {
                    continue;
                }

                if (player.hasDazedLastControllerId)
                {
                    player.AddControllable(player.dazedLastControllerId.ControllerId);
                    player.RemoveDazedLastControllerId();
                }

                player.isMovable = true;
            }
        }
    }
}
