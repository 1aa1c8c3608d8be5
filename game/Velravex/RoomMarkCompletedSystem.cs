/*
 * Marks the room completed once its spawning has finished and no non-destroyed enemy remains, then
 * switches the music to the out-of-battle track.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class RoomMarkCompletedSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly StateContext stateContext;
        private readonly IGroup<GameEntity> enemiesGroup;

        public RoomMarkCompletedSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            stateContext = contexts.state;
            enemiesGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Enemy).NoneOf(GameMatcher.Destroyed));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.HealthDead, GameMatcher.RoomSpawnCompleted));
        }

        protected override bool Filter(GameEntity entity)
        {
            // Lets through any entity that is not dead, such as the room when its spawn-completed
            // flag is added, and any dead enemy; dead entities that are not enemies, such as a
            // player, are ignored.
            return !entity.isHealthDead || entity.hasEnemy;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            GameEntity roomEntity = gameContext.roomEntity;
            // Checking the completed flag first makes this run only once, so later deaths don't
            // repeat the music request.
            if (!roomEntity.isRoomCompleted
                && roomEntity.isRoomSpawnCompleted 
                && enemiesGroup.count <= 0)
            {
                roomEntity.isRoomCompleted = true;
                AudioWrapper.MusicSoundChangeRequest(stateContext.settingsEntity.audioSettings.Value.OutOfBattleMusic);
            }
        }
    }
}
