using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A player at 0 health is dazed: it lies in a daze area (DazeAreaPrefab) where a teammate can
    /// revive it, its controller is kept aside and it cannot move. Its timer is set to
    /// DazedTimerStartFraction of DazedMaxTimer and starts running after DazedStartTimerOffset. A player
    /// dazed already waking up (brought back by its auto revive) lies in no area.
    /// </summary>
    public class DazedStartSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public DazedStartSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Dazed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isDazed && entity.hasPlayer && !entity.isDazedIsWakingUp;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var player in entities)
            {
                player.ReplaceDazedTimer(player.dazedMaxTimer.Value * player.dazedTimerStartFraction.Value);
                player.isDazedStartTimer = false;
                if (player.hasControllable)
                {
                    player.ReplaceDazedLastControllerId(player.controllable.ControllerId);
                    player.RemoveControllable();
                }

                player.isMovable = false;

                var area = gameContext.CreateEntity();
                area.AddViewPrefab(player.dazeAreaPrefab.Value);
                area.AddPosition(player.position.Value);
                area.AddDazedPlayerId(player.id.value);
                player.ReplaceDazedAreaId(area.id.value);

                var dazedPlayer = player;
                DelayHelper.CreateDelayedAction(() => dazedPlayer.isDazedStartTimer = dazedPlayer.isDazed,
                    player.dazedStartTimerOffset.Value);
            }
        }
    }
}
