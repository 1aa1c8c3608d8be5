using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Counts the time all players have stayed in the ready area; after READY_DURATION it is fully ready.
    /// </summary>
    public class ReadyAreaCountdownSystem : IExecuteSystem
    {
        /// <summary>
        /// Seconds all players must stay inside. The lobby settings carry no value for it.
        /// </summary>
        private const float READY_DURATION = 3f;

        private readonly IGroup<GameEntity> areasGroup;

        public ReadyAreaCountdownSystem(Contexts contexts)
        {
            areasGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.ReadyArea, GameMatcher.ReadyAreaAllActorsReady)
                .NoneOf(GameMatcher.ReadyAreaFullyReady, GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var area in areasGroup.GetEntities())
            {
                var elapsed = (area.hasReadyAreaElapsedTime ? area.readyAreaElapsedTime.Value : 0f) + Time.deltaTime;
                area.ReplaceReadyAreaElapsedTime(elapsed);
                if (elapsed >= READY_DURATION)
                {
                    area.isReadyAreaFullyReady = true;
                }
            }
        }
    }
}
