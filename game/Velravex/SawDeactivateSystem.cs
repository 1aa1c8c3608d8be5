/*
 * Stops every saw trap once a room is completed. Adding RoomCompleted to any entity triggers the
 * system. Each entity in the Trap group whose type is SAW then has its view play the destroy
 * animation and stop its sound, and loses its ShapePathSettings and ShapePath components.
 */
using Entitas;
using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// Deactivate saw traps when the last enemy on the room died.
    /// </summary>
    public class SawDeactivateSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> traps;

        public SawDeactivateSystem(Contexts contexts) : base(contexts.game)
        {
            // Kept so Execute can reach every trap, not just the entities that triggered the
            // system.
            traps = contexts.game.GetGroup(GameMatcher.Trap);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomCompleted.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Nothing is filtered out because the triggering entity is only a signal. Execute
            // ignores the collected list and works on the trap group.
            return true;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var trap in traps)
            {
                // Spike traps share this group but are handled by SpikeDeactivateSystem.
                if (trap.trap.Value == TrapType.SAW)
                {
                    trap.sawView.Value.DisableAnimation();
                    trap.RemoveShapePathSettings();
                    trap.RemoveShapePath();
                }
            }
        }
    }
}
