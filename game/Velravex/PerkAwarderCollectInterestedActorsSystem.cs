/*
 * Each frame, every free dispenser gathers the living players within INTEREST_DISTANCE who got no
 * perk on this level and stores them as its interested actors. A lone player locks the dispenser
 * onto their entity id. Two or more rewrite the dispenser's data and start a player fight, whose
 * callback later locks the dispenser onto the winner.
 */
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Lists the living players next to each free dispenser who have no perk from this room yet. One such
    /// player gets it; several have to fight for it.
    /// </summary>
    public class PerkAwarderCollectInterestedActorsSystem : IExecuteSystem
    {
        /// <summary>
        /// How close a player has to come to a dispenser to want its perk.
        /// </summary>
        private const float INTEREST_DISTANCE = 1.5f;

        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> awardersGroup;
        private readonly IGroup<GameEntity> playersGroup;

        public PerkAwarderCollectInterestedActorsSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            awardersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.PerkAwarder, GameMatcher.Position)
                .NoneOf(GameMatcher.PerkAwarderLockOnActor, GameMatcher.PerkAwarderResolve, GameMatcher.Destroyed));
            playersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player, GameMatcher.Position)
                .NoneOf(GameMatcher.ActorGotPerkOnThisLevel, GameMatcher.HealthDead, GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var awarder in awardersGroup.GetEntities())
            {
                var data = awarder.perkAwarder;
                // Dispensers whose data is flagged depleted or resolving a fight are left alone,
                // so a fight started below is not started again on later frames.
                if (data.IsDepleted || data.IsResolvingFight)
                {
                    continue;
                }

                var position = awarder.position.Value;
                var interested = playersGroup.GetEntities()
                    .Where(p => Vector2.Distance(p.position.Value, position) <= INTEREST_DISTANCE)
                    .ToList();
                // Replaced every frame, even with an empty list, so it holds only the players near
                // the dispenser now.
                awarder.ReplacePerkAwarderInterestedActors(interested);

                if (interested.Count == 1)
                {
                    LockOn(awarder, interested[0].id.value);
                }
                else if (interested.Count > 1)
                {
                    awarder.ReplacePerkAwarder(false, true, data.PerkType);
                    // The fight works with PlayerId values, while LockOn takes an entity id, so
                    // the callback has to map the winner back to its entity.
                    var playerIds = interested.Select(p => p.player.PlayerId).ToArray();
                    var awarderId = awarder.id.value;
                    gameContext.CreateEntity().AddPlayerFight(new PlayersFightData(playerIds, winnerPlayerId =>
                    {
                        // The callback runs later, so both entities are fetched again by id rather
                        // than held; if either is gone by then, nothing is locked.
                        var fightAwarder = gameContext.GetEntityWithId(awarderId);
                        var winner = gameContext.GetGroup(GameMatcher.Player).GetEntities()
                            .FirstOrDefault(p => p.player.PlayerId == winnerPlayerId);
                        if (fightAwarder != null && winner != null)
                        {
                            LockOn(fightAwarder, winner.id.value);
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Setting LockOnActor and Resolve drops the dispenser from this system's group on later
        /// frames.
        /// </summary>
        private static void LockOn(GameEntity awarder, int playerEntityId)
        {
            awarder.ReplacePerkAwarderLockOnActor(playerEntityId);
            awarder.isPerkAwarderResolve = true;
        }
    }
}
