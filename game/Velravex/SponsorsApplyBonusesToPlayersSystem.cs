/*
 * Polls two collectors every frame: one for sponsor tiers being added to the state and one for
 * entities becoming both Player and DashingActor. When either has caught something, both are
 * cleared and the bonuses are reapplied in a single pass.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Applies the unlocked sponsor bonuses (extra health, double dash) to the lobby players whenever the
    /// sponsor tiers change or a player appears.
    /// </summary>
    public class SponsorsApplyBonusesToPlayersSystem : IExecuteSystem
    {
        private readonly ICollector<StateEntity> tiersCollector;
        private readonly ICollector<GameEntity> playersCollector;
        private readonly IGroup<GameEntity> playersGroup;

        public SponsorsApplyBonusesToPlayersSystem(Contexts contexts)
        {
            tiersCollector = contexts.state.CreateCollector(StateMatcher.SponsorsTiers.Added());
            playersCollector = contexts.game.CreateCollector(GameMatcher.AllOf(GameMatcher.Player, GameMatcher.DashingActor).Added());
            playersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            if (tiersCollector.count == 0 && playersCollector.count == 0)
            {
                return;
            }
            // Collectors only gather entities, so clearing both here stops the same change from
            // triggering a reapply again next frame.
            tiersCollector.ClearCollectedEntities();
            playersCollector.ClearCollectedEntities();

            // Covers the whole group of non-destroyed players, not only the new ones, so a tier
            // change reaches every player.
            SponsorsPlayerHealthHelper.SetMaxHealth(playersGroup.GetEntities());
            SponsorsDoubleDashHelper.HandleDoubleDash();
        }
    }
}
