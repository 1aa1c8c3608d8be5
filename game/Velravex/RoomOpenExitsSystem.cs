/*
 * Reacts to RoomCompleted being added, then acts on every exit entity that has a view rather than
 * on the completed entity: each exit is flagged open, made interactable so
 * RoomExitInteractionHandler can run, and its door animation is triggered.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// When the room completes, its exits open and can be interacted with.
    /// </summary>
    public class RoomOpenExitsSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> exitsGroup;

        public RoomOpenExitsSystem(Contexts contexts) : base(contexts.game)
        {
            exitsGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.RoomExit, GameMatcher.RoomExitView));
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
            // Exits created after this batch stay closed, because only completion triggers the
            // opening.
            foreach (var exit in exitsGroup.GetEntities())
            {
                exit.isRoomExitOpen = true;
                exit.isInteractable = true;
                exit.roomExitView.Value.Open();
            }
        }
    }
}
