using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A dazed player whose timer filled wakes up once its revive animation is done, with
    /// DazedHpFractionAfterWakeUp of its maximum health. A teammate's revive is notified as a revive.
    /// </summary>
    public class DazedWakeUpSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;

        public DazedWakeUpSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.DazedIsWakingUp.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isDazedIsWakingUp && entity.isDazed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var player in entities)
            {
                var dazedPlayer = player;
                if (player.hasReviveView)
                {
                    player.reviveView.Value.StartReviveAnimation(() => WakeUp(dazedPlayer));
                }
                else
                {
                    WakeUp(player);
                }
            }
        }

        private void WakeUp(GameEntity player)
        {
            // Only a player in its daze area was revived by a teammate; the auto revive brings its holder back with none.
            var revivedByTeammate = player.hasDazedAreaId;
            player.ReplaceHealthCurrent(Mathf.CeilToInt(player.healthMax.Value * player.dazedHpFractionAfterWakeUp.Value));
            player.isDazed = false;
            if (revivedByTeammate)
            {
                stateContext.analyticsService.Value.NotifyPlayerRevived();
            }
        }
    }
}
