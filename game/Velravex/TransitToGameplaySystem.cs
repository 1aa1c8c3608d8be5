using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Once a run is created in the lobby, stores every lobby player in its user and asks for the gameplay scene.
    /// </summary>
    public class TransitToGameplaySystem : ReactiveSystem<StateEntity>
    {
        private readonly StateContext stateContext;
        private readonly IGroup<GameEntity> playersGroup;
        private readonly IGroup<StateEntity> usersGroup;

        public TransitToGameplaySystem(Contexts contexts) : base(contexts.state)
        {
            stateContext = contexts.state;
            playersGroup = contexts.game.GetGroup(GameMatcher.Player);
            usersGroup = contexts.state.GetGroup(StateMatcher.User);
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
        {
            return context.CreateCollector(StateMatcher.Run.Added());
        }

        protected override bool Filter(StateEntity entity)
        {
            return entity.isRun;
        }

        protected override void Execute(List<StateEntity> entities)
        {
            foreach (var user in usersGroup.GetEntities())
            {
                foreach (var player in playersGroup.GetEntities())
                {
                    if (player.player.PlayerId != user.user.Id)
                    {
                        continue;
                    }

                    // A player who picked no class plays the class an unassigned field reads as (Assault).
                    if (!player.hasPlayerCharacterClass)
                    {
                        Contexts.sharedInstance.game.characterClassFactory.Value.AssignCharacterClass(player, default(CharacterClassType));
                    }

                    var playerData = player.GetPlayerDataFromEntity();
                    user.ReplaceUserPlayerData(playerData);
                    // Kept apart from the running data, so a quick restart starts the run over with it.
                    user.ReplaceUserPlayerStartingData(player.GetPlayerDataFromEntity());
                }
            }

            stateContext.CreateEntity().AddLoadSceneRequest(ScenesConstants.GameplaySceneName);
        }
    }
}
