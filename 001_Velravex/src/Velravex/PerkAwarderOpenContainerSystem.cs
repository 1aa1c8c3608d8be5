using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// When the room is completed, every perk awarder container puts a dispenser on each of its positions, each
    /// with another perk picked as room prizes are (RoomPrizeHelper.GetItemsForPrize), while there are perks.
    /// </summary>
    public class PerkAwarderOpenContainerSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly StateContext stateContext;
        private readonly IGroup<GameEntity> containersGroup;

        public PerkAwarderOpenContainerSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            stateContext = contexts.state;
            containersGroup = contexts.game.GetGroup(GameMatcher.PerkAwarderContainer);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomCompleted.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isRoomCompleted;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            var views = containersGroup.GetEntities().Select(container => container.perkAwarderContainer.Value)
                .Where(view => view != null && view.PerkAwarderPositions != null).ToList();
            if (views.Count == 0)
            {
                return;
            }

            // Perks have no rarity (PerkSettings.Rarity is None); one pick for all dispensers keeps the new
            // perks within the level's max.
            var perks = RoomPrizeHelper.GetItemsForPrize(stateContext.perksService.Value,
                views.Sum(view => view.PerkAwarderPositions.Count), Rarity.None, null);
            var next = 0;
            foreach (var view in views)
            {
                AudioWrapper.PlaySound(view.ActivateSoundName);
                foreach (var position in view.PerkAwarderPositions)
                {
                    if (next >= perks.Count)
                    {
                        return;
                    }

                    var perkType = perks[next++];
                    var awarder = gameContext.CreateEntity();
                    awarder.AddPerkAwarder(false, false, perkType);
                    awarder.AddPosition(position.position);
                    if (view.PerkAwarderPrefab != null)
                    {
                        awarder.AddViewPrefab(view.PerkAwarderPrefab);
                    }
                }
            }
        }
    }
}
