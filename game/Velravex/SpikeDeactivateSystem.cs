/*
 * Disarms every spike trap when RoomCompleted is added to any entity. Each entity in the SpikeView
 * group stops being interactable and no longer auto-interacts, so SpikeInteractionHandler cannot
 * fire it again. Its view then plays the destroy animation.
 */
using Entitas;
using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// Deactivate spike traps when the last enemy on the room died.
    /// </summary>
    public class SpikeDeactivateSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> spikes;

        public SpikeDeactivateSystem(Contexts contexts) : base(contexts.game)
        {
            spikes = contexts.game.GetGroup(GameMatcher.SpikeView);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomCompleted.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // The triggering entity is only a signal, so nothing is filtered. Execute works on the
            // spike group.
            return true;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var spike in spikes)
            {
                spike.isInteractable = false;
                spike.isInteractableAutoInteract = false;
                spike.spikeView.Value.ShowDestroyAnimation();
            }
        }
    }
}
