using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Entities that follow a transform they do not own (a player's attack collider, a saw, a debug target) take that
    /// transform's position as their Position each frame.
    /// </summary>
    public class ViewSyncPositionSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public ViewSyncPositionSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.ViewSyncPosition).NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                var owner = e.viewSyncPosition.PositionOwner;
                if (owner == null)
                {
                    continue;
                }

                Vector2 position = owner.position;
                if (!e.hasPosition || e.position.Value != position)
                {
                    e.ReplacePosition(position);
                }
            }
        }
    }
}
