/*
 * Hands out perks from awarder entities once PerkAwarderResolve is added to them and they have
 * both a PerkAwarder and a locked-on player. For each awarder, the player is looked up by id. If
 * that player is alive, the perk is created when PerksHelper allows it, the player is marked as
 * having got a perk this level, and the perk type is unlocked against the current level settings.
 * Every collected awarder then has its resolve flag cleared, its PerkAwarder rewritten and is
 * destroyed.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Gives the dispenser's perk to the player it is locked on, unlocks it in the saved collection (a perk
    /// already unlocked stays as it is) and uses the dispenser up.
    /// </summary>
    public class PerkAwarderResolveSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly StateContext stateContext;

        public PerkAwarderResolveSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            stateContext = contexts.state;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.PerkAwarderResolve.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isPerkAwarderResolve && entity.hasPerkAwarder && entity.hasPerkAwarderLockOnActor;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var awarder in entities)
            {
                var perkType = awarder.perkAwarder.PerkType;
                var player = gameContext.GetEntityWithId(awarder.perkAwarderLockOnActor.PlayerEntityId);
                // A missing or destroyed player gets nothing, yet the awarder is still used up
                // below.
                if (player != null && !player.isDestroyed)
                {
                    if (PerksHelper.CanAddPerkForOwner(perkType, player.id.value))
                    {
                        PerksHelper.CreatePerk(perkType, player.id.value);
                    }
                    // This flag is set even when CanAddPerkForOwner refused a new perk.
                    player.isActorGotPerkOnThisLevel = true;
                    stateContext.perksService.Value.UnlockItem(perkType, LevelHelper.GetCurrentLevelSettings());
                }

                awarder.isPerkAwarderResolve = false;
                awarder.ReplacePerkAwarder(true, false, perkType);
                awarder.isDestroyed = true;
            }
        }
    }
}
