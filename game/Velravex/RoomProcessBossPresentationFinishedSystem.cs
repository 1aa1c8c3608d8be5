/*
 * After a boss presentation finishes, waits the configured boss attack delay through a DOTween
 * delayed call and then sets the room's activation range to zero. With a range of zero, the
 * per-frame room activation check succeeds for any player who has entered the room.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;

namespace Velravex
{
    public class RoomProcessBossPresentationFinishedSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext game;
        private readonly IGroup<GameEntity> entranceGroup;
        
        public RoomProcessBossPresentationFinishedSystem(Contexts contexts) : base(contexts.game)
        {
            game = contexts.game;
            entranceGroup = contexts.game.GetGroup(GameMatcher.RoomEntrance);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.BossPresentationFinished));
        }

        protected override bool Filter(GameEntity entity)
        {
            return true;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            float delay = Contexts.sharedInstance.state.settingsEntity.enemiesSettings.Value.BossAttackDelayAfterPresentation;
            DOVirtual.DelayedCall(delay, ShortenActivationRange);
        }

        private void ShortenActivationRange()
        {
            // The room state is checked again when the delay ends, because the room may have been
            // activated or removed in the meantime.
            if (game.hasRoom
                && !game.roomEntity.isRoomActivated
                && entranceGroup.count > 0)
            {
                game.roomEntity.ReplaceRoomActivationRange(0.0f);
            }
        }
    }
}
