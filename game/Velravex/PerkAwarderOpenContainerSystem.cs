using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// When the room is completed, every perk awarder container opens and, at its opening's spawning event, puts a
    /// dispenser on each of its positions, each with another perk picked as room prizes are
    /// (RoomPrizeHelper.GetItemsForPrize), while there are perks.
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
                var viewPerks = perks.Skip(next).Take(view.PerkAwarderPositions.Count).ToList();
                next += viewPerks.Count;
                Open(view, viewPerks);
            }
        }

        /// <summary>
        /// The container plays its opening, then stays open; its dispensers come out at the opening's spawning event.
        /// </summary>
        private void Open(PerkAwarderContainerView view, List<PerkType> perks)
        {
            var state = view.Spine.AnimationState;
            void OnEvent(Spine.TrackEntry entry, Spine.Event e)
            {
                if (e.Data.Name != view.StartSpawning)
                {
                    return;
                }

                state.Event -= OnEvent;
                Spawn(view, perks);
            }

            state.Event += OnEvent;
            state.SetAnimation(0, view.Open, false);
            state.AddAnimation(0, view.IdleOpen, true, 0);
        }

        private void Spawn(PerkAwarderContainerView view, List<PerkType> perks)
        {
            for (var i = 0; i < perks.Count; i++)
            {
                var awarder = gameContext.CreateEntity();
                awarder.AddPerkAwarder(false, false, perks[i]);
                awarder.AddPosition(view.PerkAwarderPositions[i].position);
                if (view.PerkAwarderPrefab != null)
                {
                    awarder.AddViewPrefab(view.PerkAwarderPrefab);
                }
            }
        }
    }
}
