/*
 * Each frame, until the state's unique scene-ready flag is set, checks that the game context's
 * room entity exists and is generated and that the number of player entities has reached the
 * number of users carrying player data, then sets the flag once; every later call returns at once.
 */
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Reports the gameplay scene ready once its room is generated and every user's player is spawned.
    /// </summary>
    public class ManagementMarkSceneReadySystem : IExecuteSystem
    {
        private readonly StateContext stateContext;
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> playersGroup;
        private readonly IGroup<StateEntity> usersGroup;

        public ManagementMarkSceneReadySystem(Contexts contexts)
        {
            stateContext = contexts.state;
            gameContext = contexts.game;
            playersGroup = contexts.game.GetGroup(GameMatcher.Player);
            usersGroup = contexts.state.GetGroup(StateMatcher.AllOf(StateMatcher.User, StateMatcher.UserPlayerData));
        }

        public void Execute()
        {
            if (stateContext.isSceneReady)
            {
                return;
            }

            var room = gameContext.roomEntity;
            if (room == null || !room.room.IsGenerated)
            {
                return;
            }

            // Only counts are compared, not which user owns which player, so surplus players also
            // pass.
            if (playersGroup.count >= usersGroup.count)
            {
                stateContext.isSceneReady = true;
            }
        }
    }
}
