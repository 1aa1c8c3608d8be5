using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// When the room is completed, every perk awarder container puts a dispenser with an unlocked perk on each
    /// of its positions.
    /// </summary>
    public sealed class PerkAwarderOpenContainerSystem : ReactiveSystem<GameEntity>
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

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) =>
            context.CreateCollector(GameMatcher.RoomCompleted.Added());

        protected override bool Filter(GameEntity entity) => entity.isRoomCompleted;

        protected override void Execute(List<GameEntity> entities)
        {
            var perks = stateContext.perksService.Value.GetAllUnlockedItems().Select(p => p.ItemType).ToList();
            if (perks.Count == 0)
            {
                return;
            }

            foreach (var container in containersGroup.GetEntities())
            {
                var view = container.perkAwarderContainer.Value;
                if (view == null || view.PerkAwarderPositions == null)
                {
                    continue;
                }

                AudioWrapper.PlaySound(view.ActivateSoundName);
                foreach (var position in view.PerkAwarderPositions)
                {
                    var perkType = perks[Random.Range(0, perks.Count)];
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
