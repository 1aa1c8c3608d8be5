/*
 * When RoomCompleted is added to any entity, marks every player with positive current health as
 * AfterGameInvincible. The collected entities only signal the event; the loop runs over the player
 * group cached in the constructor.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class InvincibilityActivateForPlayersAfterRoomCompleteSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> playerGroup;
        
        public InvincibilityActivateForPlayersAfterRoomCompleteSystem(Contexts contexts) : base(contexts.game)
        {
            playerGroup = contexts.game.GetGroup(GameMatcher.Player);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomCompleted.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Any RoomCompleted addition triggers the pass, whatever entity carries it.
            return true;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var player in playerGroup)
            {
                // Every player entity must have HealthCurrent, because it is read without a check.
                // Players at zero or below stay unmarked.
                if (player.healthCurrent.Value > 0)
                {
                    player.isAfterGameInvincible = true;
                }
            }
        }
    }
}
